/*
 * Runs one pass over the SqlSugar data-access calls for the fdc_pm_billsitemstand_b entity:
 * lookups, paging, a transaction, then inserts, updates and deletes. Each call reaches the
 * database as soon as it is hit. fdc_pm_billsitemstand_bDb and Db are not declared here, so they
 * come from the DbContext base class. A single PageModel is passed to all three paging calls, and
 * each call rewrites its count.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Sugar.Enties;

public class fdc_pm_billsitemstand_bManager : DbContext<fdc_pm_billsitemstand_b>
{
    public void Study()
    {
        //根据主键查询数据
        fdc_pm_billsitemstand_bDb.GetById(1);
        //查询所有数据
        fdc_pm_billsitemstand_bDb.GetList();
        //根据条件查询数据
        fdc_pm_billsitemstand_bDb.GetList(it => true);
        //分页查询
        PageModel page = new PageModel() {  PageIndex = 1, PageSize = 2 };
        //分页查询
        fdc_pm_billsitemstand_bDb.GetPageList(it => true, page);
        //打印分页总数
        Console.Write(page.PageCount);
        //第一、指定排序字段：SqlFunc.GetRandom()，随机排序
        //第二、指定排序类型：OrderByType.Desc
        //分页查询
        fdc_pm_billsitemstand_bDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Desc);
        // With a random sort key, repeated requests for page 1 can come back with different rows.
        // The Desc direction makes no difference to which rows are picked.
        Console.Write(page.PageCount);
        //添加分页条件
        List<IConditionalModel> conditionalList = new List<IConditionalModel>();
        // GetProperties()[0] takes the first public property that reflection returns. It throws
        // IndexOutOfRangeException if the entity has none. The match value is passed as the string
        // "1".
        conditionalList.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_billsitemstand_b).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        //分页查询
        fdc_pm_billsitemstand_bDb.GetPageList(conditionalList, page, it => SqlFunc.GetRandom(), OrderByType.Desc);
        fdc_pm_billsitemstand_bDb.AsQueryable().Where(x => true).ToList();
        //开启事务
        var isSuc = Db.Ado.UseTran(()=> { 
        
        }).IsSuccess;

        //创建对象
        var data = new fdc_pm_billsitemstand_b();
        // The array holds the same instance as data, so InsertRange sends that object again right
        // after Insert.
        var list = new fdc_pm_billsitemstand_b[] { data };

        //添加数据
        fdc_pm_billsitemstand_bDb.Insert(data);
        fdc_pm_billsitemstand_bDb.InsertRange(list);
        fdc_pm_billsitemstand_bDb.InsertReturnIdentity(data);
        fdc_pm_billsitemstand_bDb.AsInsertable(data).ExecuteCommand();

        //修改数据
        var data2 = new fdc_pm_billsitemstand_b();
        var list2 = new fdc_pm_billsitemstand_b[] { data2 };
        fdc_pm_billsitemstand_bDb.Update(data2);
        fdc_pm_billsitemstand_bDb.UpdateRange(list2);
        fdc_pm_billsitemstand_bDb.AsUpdateable(data2).ExecuteCommand();

        //删除数据
        var data3 = new fdc_pm_billsitemstand_b();
        fdc_pm_billsitemstand_bDb.Delete(data3);
        fdc_pm_billsitemstand_bDb.DeleteById(1);
        fdc_pm_billsitemstand_bDb.DeleteById(new int[] { 1, 2 });
        // The predicate is false for every row, so neither this delete nor the builder delete
        // below removes anything.
        fdc_pm_billsitemstand_bDb.Delete(it => false);
        fdc_pm_billsitemstand_bDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
