/*
 * Performs, in source order and against the database, one call of each read, paging, transaction,
 * insert, update and delete operation that the base DbContext<fdc_pm_fare_del> provides for
 * fdc_pm_fare_del. fdc_pm_fare_delDb and Db are inherited from that base. Apart from the page
 * counts sent to the console, all results are dropped.
 */
using Sugar.Enties;
using System;
using System.Linq;
using SqlSugar;
using System.Collections.Generic;
using System.Linq.Expressions;

    
public class fdc_pm_fare_delManager:DbContext<fdc_pm_fare_del>
{
    public void Study()
    {
        // 基础查询
        fdc_pm_fare_delDb.GetById(1); 
        fdc_pm_fare_delDb.GetList();
        fdc_pm_fare_delDb.GetList(it => true);

        //  基础分页查询
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        fdc_pm_fare_delDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);
        fdc_pm_fare_delDb.GetPageList(it => true, page,it=>SqlFunc.GetRandom());
        Console.Write(page.PageCount);

        //  动态表达式分页
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_fare_del).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }); //id=1
        fdc_pm_fare_delDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());

        //  二次封装查询
        fdc_pm_fare_delDb.AsQueryable().Where(x => true).ToList();

        //  获取DB
        bool result = Db.Ado.UseTran(() =>
        {
            // 你的事务业务

        }).IsSuccess;

        // 插入
        var insertData=new fdc_pm_fare_del();
        // The array wraps insertData itself rather than a second object, so InsertRange writes the
        // same values again.
        fdc_pm_fare_del[] insertList= new fdc_pm_fare_del[]{ insertData };
        fdc_pm_fare_delDb.Insert(insertData);
        fdc_pm_fare_delDb.InsertRange(insertList);
        fdc_pm_fare_delDb.InsertReturnIdentity(insertData);
        fdc_pm_fare_delDb.AsInsertable(insertData).ExecuteCommand();

        //更新
        var updateData = new fdc_pm_fare_del();
        fdc_pm_fare_del[] updateList = new fdc_pm_fare_del[] { updateData };
        fdc_pm_fare_delDb.Update(updateData);
        fdc_pm_fare_delDb.UpdateRange(updateList);
        // AsUpdateable builds an update for updateData by key, and ExecuteCommand runs it,
        // returning the affected row count.
        fdc_pm_fare_delDb.AsUpdateable(updateData).ExecuteCommand();

        //删除
        var deleteData = new fdc_pm_fare_del();
        fdc_pm_fare_delDb.Delete(deleteData);
        fdc_pm_fare_delDb.DeleteById(1);
        fdc_pm_fare_delDb.DeleteById(new int[] { 1,2 });
        fdc_pm_fare_delDb.Delete(it => false);
        // Ends with a delete whose condition is false, so no rows are removed.
        fdc_pm_fare_delDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
