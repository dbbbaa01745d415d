/*
 * Runs sample calls for fdc_pm_fare_b through the base DbContext<fdc_pm_fare_b>: lookups, lists,
 * paging, a conditional page, an empty transaction, then inserts, updates and deletes. Each call
 * executes once, in written order. fdc_pm_fare_bDb and Db come from that base, and only the page
 * counts are output.
 */
using Sugar.Enties;
using System;
using System.Linq;
using SqlSugar;
using System.Collections.Generic;
using System.Linq.Expressions;

    
public class fdc_pm_fare_bManager:DbContext<fdc_pm_fare_b>
{
    public void Study()
    {
        // 基础查询
        fdc_pm_fare_bDb.GetById(1); 
        fdc_pm_fare_bDb.GetList();
        fdc_pm_fare_bDb.GetList(it => true);

        //  基础分页查询
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        fdc_pm_fare_bDb.GetPageList(it => true, page);
        // Prints the count that the GetPageList call just above stored in page; the same page
        // object is read again after the randomly ordered call.
        Console.Write(page.PageCount);
        fdc_pm_fare_bDb.GetPageList(it => true, page,it=>SqlFunc.GetRandom());
        Console.Write(page.PageCount);

        //  动态表达式分页
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        // ConditionalType.Equal with FieldValue "1" asks for rows where the first reflected
        // property equals 1.
        conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_fare_b).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }); //id=1
        fdc_pm_fare_bDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());

        //  二次封装查询
        fdc_pm_fare_bDb.AsQueryable().Where(x => true).ToList();

        //  获取DB
        bool result = Db.Ado.UseTran(() =>
        {
            // 你的事务业务

        }).IsSuccess;

        // 插入
        var insertData=new fdc_pm_fare_b();
        fdc_pm_fare_b[] insertList= new fdc_pm_fare_b[]{ insertData };
        fdc_pm_fare_bDb.Insert(insertData);
        fdc_pm_fare_bDb.InsertRange(insertList);
        fdc_pm_fare_bDb.InsertReturnIdentity(insertData);
        fdc_pm_fare_bDb.AsInsertable(insertData).ExecuteCommand();

        //更新
        var updateData = new fdc_pm_fare_b();
        fdc_pm_fare_b[] updateList = new fdc_pm_fare_b[] { updateData };
        // UpdateRange updates each element by its key; here the array holds only updateData, which
        // the line before already updated.
        fdc_pm_fare_bDb.Update(updateData);
        fdc_pm_fare_bDb.UpdateRange(updateList);
        fdc_pm_fare_bDb.AsUpdateable(updateData).ExecuteCommand();

        //删除
        var deleteData = new fdc_pm_fare_b();
        fdc_pm_fare_bDb.Delete(deleteData);
        fdc_pm_fare_bDb.DeleteById(1);
        fdc_pm_fare_bDb.DeleteById(new int[] { 1,2 });
        fdc_pm_fare_bDb.Delete(it => false);
        fdc_pm_fare_bDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
