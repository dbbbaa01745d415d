/*
 * Calls each SqlSugar client operation once for fdc_pm_bustype, in the order read, page,
 * transaction, insert, update, delete. The client field and Db are inherited from
 * DbContext<fdc_pm_bustype>. Because writes follow reads, the queries at the top see the table
 * before this method changes it.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Sugar.Enties;

/// <summary>
/// Binds the inherited DbContext to fdc_pm_bustype, which supplies the client used below.
/// </summary>
public class fdc_pm_bustypeManager : DbContext<fdc_pm_bustype>
{
    public void Study()
    {
        //根据主键查询数据
        fdc_pm_bustypeDb.GetById(1);
        //查询所有数据
        fdc_pm_bustypeDb.GetList();
        //根据条件查询数据
        fdc_pm_bustypeDb.GetList(it => true);
        //分页查询
        PageModel page = new PageModel() {  PageIndex = 1, PageSize = 2 };
        //分页查询
        fdc_pm_bustypeDb.GetPageList(it => true, page);
        //打印分页总数
        Console.Write(page.PageCount);
        //第一、指定排序字段：SqlFunc.GetRandom()，随机排序
        //第二、指定排序类型：OrderByType.Desc
        //分页查询
        fdc_pm_bustypeDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Desc);
        Console.Write(page.PageCount);
        //添加分页条件
        List<IConditionalModel> conditionalList = new List<IConditionalModel>();
        // ConditionalModel builds the filter at runtime from a field name and a string value. Here
        // that is the first reflected property equal to "1".
        conditionalList.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_bustype).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        //分页查询
        fdc_pm_bustypeDb.GetPageList(conditionalList, page, it => SqlFunc.GetRandom(), OrderByType.Desc);
        fdc_pm_bustypeDb.AsQueryable().Where(x => true).ToList();
        //开启事务
        var isSuc = Db.Ado.UseTran(()=> { 
        
        }).IsSuccess;

        //创建对象
        var data = new fdc_pm_bustype();
        var list = new fdc_pm_bustype[] { data };

        //添加数据
        fdc_pm_bustypeDb.Insert(data);
        fdc_pm_bustypeDb.InsertRange(list);
        // Returns the new identity value generated for data.
        fdc_pm_bustypeDb.InsertReturnIdentity(data);
        fdc_pm_bustypeDb.AsInsertable(data).ExecuteCommand();

        //修改数据
        var data2 = new fdc_pm_bustype();
        var list2 = new fdc_pm_bustype[] { data2 };
        fdc_pm_bustypeDb.Update(data2);
        fdc_pm_bustypeDb.UpdateRange(list2);
        fdc_pm_bustypeDb.AsUpdateable(data2).ExecuteCommand();

        //删除数据
        var data3 = new fdc_pm_bustype();
        // Delete(entity) locates the row by the primary key of data3, which still holds its
        // default value.
        fdc_pm_bustypeDb.Delete(data3);
        fdc_pm_bustypeDb.DeleteById(1);
        fdc_pm_bustypeDb.DeleteById(new int[] { 1, 2 });
        fdc_pm_bustypeDb.Delete(it => false);
        fdc_pm_bustypeDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
