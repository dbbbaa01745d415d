/*
 * Walks fdc_pm_build through SqlSugar queries, paging with a shared PageModel, an empty
 * transaction, and insert, update and delete calls. Each call runs at once against the table that
 * the base DbContext client is bound to.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Sugar.Enties;

public class fdc_pm_buildManager : DbContext<fdc_pm_build>
{
    public void Study()
    {
        //根据主键查询数据
        fdc_pm_buildDb.GetById(1);
        //查询所有数据
        fdc_pm_buildDb.GetList();
        //根据条件查询数据
        fdc_pm_buildDb.GetList(it => true);
        //分页查询
        PageModel page = new PageModel() {  PageIndex = 1, PageSize = 2 };
        //分页查询
        fdc_pm_buildDb.GetPageList(it => true, page);
        //打印分页总数
        Console.Write(page.PageCount);
        //第一、指定排序字段：SqlFunc.GetRandom()，随机排序
        //第二、指定排序类型：OrderByType.Desc
        //分页查询
        fdc_pm_buildDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Desc);
        Console.Write(page.PageCount);
        //添加分页条件
        List<IConditionalModel> conditionalList = new List<IConditionalModel>();
        conditionalList.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_build).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        //分页查询
        fdc_pm_buildDb.GetPageList(conditionalList, page, it => SqlFunc.GetRandom(), OrderByType.Desc);
        // Where(x => true) keeps every row, and ToList runs the query and loads the whole table.
        fdc_pm_buildDb.AsQueryable().Where(x => true).ToList();
        //开启事务
        var isSuc = Db.Ado.UseTran(()=> { 
        
        }).IsSuccess;

        //创建对象
        var data = new fdc_pm_build();
        var list = new fdc_pm_build[] { data };

        //添加数据
        fdc_pm_buildDb.Insert(data);
        fdc_pm_buildDb.InsertRange(list);
        fdc_pm_buildDb.InsertReturnIdentity(data);
        // AsInsertable only builds the insert; nothing reaches the database until ExecuteCommand.
        fdc_pm_buildDb.AsInsertable(data).ExecuteCommand();

        //修改数据
        var data2 = new fdc_pm_build();
        var list2 = new fdc_pm_build[] { data2 };
        // data2 is a new default object, so Update matches on its default key value and not on any
        // row inserted above.
        fdc_pm_buildDb.Update(data2);
        fdc_pm_buildDb.UpdateRange(list2);
        fdc_pm_buildDb.AsUpdateable(data2).ExecuteCommand();

        //删除数据
        var data3 = new fdc_pm_build();
        fdc_pm_buildDb.Delete(data3);
        fdc_pm_buildDb.DeleteById(1);
        // The array form deletes the keys 1 and 2 in one call.
        fdc_pm_buildDb.DeleteById(new int[] { 1, 2 });
        fdc_pm_buildDb.Delete(it => false);
        fdc_pm_buildDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
