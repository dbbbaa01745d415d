/*
 * Exercises the SqlSugar client for fdc_pm_countfare: single and list reads, three paging forms
 * that share one PageModel, a transaction, then insert, update and delete variants. Db and the
 * client come from the DbContext base, and every call is executed immediately.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Sugar.Enties;

public class fdc_pm_countfareManager : DbContext<fdc_pm_countfare>
{
    public void Study()
    {
        //根据主键查询数据
        fdc_pm_countfareDb.GetById(1);
        //查询所有数据
        fdc_pm_countfareDb.GetList();
        //根据条件查询数据
        fdc_pm_countfareDb.GetList(it => true);
        //分页查询
        PageModel page = new PageModel() {  PageIndex = 1, PageSize = 2 };
        //分页查询
        fdc_pm_countfareDb.GetPageList(it => true, page);
        //打印分页总数
        Console.Write(page.PageCount);
        //第一、指定排序字段：SqlFunc.GetRandom()，随机排序
        //第二、指定排序类型：OrderByType.Desc
        //分页查询
        fdc_pm_countfareDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Desc);
        Console.Write(page.PageCount);
        //添加分页条件
        List<IConditionalModel> conditionalList = new List<IConditionalModel>();
        // If reflection finds no public property on fdc_pm_countfare, index 0 throws before the
        // query is built.
        conditionalList.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_countfare).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        //分页查询
        fdc_pm_countfareDb.GetPageList(conditionalList, page, it => SqlFunc.GetRandom(), OrderByType.Desc);
        fdc_pm_countfareDb.AsQueryable().Where(x => true).ToList();
        //开启事务
        var isSuc = Db.Ado.UseTran(()=> { 
        
        }).IsSuccess;

        //创建对象
        var data = new fdc_pm_countfare();
        // Holds the same object as data, so the range insert repeats what Insert just sent.
        var list = new fdc_pm_countfare[] { data };

        //添加数据
        fdc_pm_countfareDb.Insert(data);
        fdc_pm_countfareDb.InsertRange(list);
        fdc_pm_countfareDb.InsertReturnIdentity(data);
        // The builder form does nothing until ExecuteCommand runs it.
        fdc_pm_countfareDb.AsInsertable(data).ExecuteCommand();

        //修改数据
        var data2 = new fdc_pm_countfare();
        var list2 = new fdc_pm_countfare[] { data2 };
        fdc_pm_countfareDb.Update(data2);
        fdc_pm_countfareDb.UpdateRange(list2);
        fdc_pm_countfareDb.AsUpdateable(data2).ExecuteCommand();

        //删除数据
        var data3 = new fdc_pm_countfare();
        fdc_pm_countfareDb.Delete(data3);
        // Targets the row whose primary key equals 1.
        fdc_pm_countfareDb.DeleteById(1);
        fdc_pm_countfareDb.DeleteById(new int[] { 1, 2 });
        fdc_pm_countfareDb.Delete(it => false);
        // The Where predicate is false for every row, so this delete affects nothing.
        fdc_pm_countfareDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
