/*
 * Calls, one by one and against the live database, each kind of read, paging, transaction and
 * write operation that the base DbContext<fdc_pm_fare> makes available for fdc_pm_fare.
 * fdc_pm_fareDb and Db are inherited from that base. Return values are ignored, save the page
 * count printed after each plain paging call.
 */
using Sugar.Enties;
using System;
using System.Linq;
using SqlSugar;
using System.Collections.Generic;
using System.Linq.Expressions;

    
public class fdc_pm_fareManager:DbContext<fdc_pm_fare>
{
    public void Study()
    {
        // 基础查询
        fdc_pm_fareDb.GetById(1); 
        // Loads every row of the table into memory with no filter.
        fdc_pm_fareDb.GetList();
        fdc_pm_fareDb.GetList(it => true);

        //  基础分页查询
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        fdc_pm_fareDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);
        fdc_pm_fareDb.GetPageList(it => true, page,it=>SqlFunc.GetRandom());
        Console.Write(page.PageCount);

        //  动态表达式分页
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_fare).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }); //id=1
        // The filter comes from conModels instead of an expression, and the rows are ordered at
        // random before the two-row page is cut.
        fdc_pm_fareDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());

        //  二次封装查询
        fdc_pm_fareDb.AsQueryable().Where(x => true).ToList();

        //  获取DB
        bool result = Db.Ado.UseTran(() =>
        {
            // 你的事务业务

        }).IsSuccess;

        // 插入
        var insertData=new fdc_pm_fare();
        fdc_pm_fare[] insertList= new fdc_pm_fare[]{ insertData };
        // Inserts the blank instance as a new row.
        fdc_pm_fareDb.Insert(insertData);
        fdc_pm_fareDb.InsertRange(insertList);
        fdc_pm_fareDb.InsertReturnIdentity(insertData);
        fdc_pm_fareDb.AsInsertable(insertData).ExecuteCommand();

        //更新
        var updateData = new fdc_pm_fare();
        fdc_pm_fare[] updateList = new fdc_pm_fare[] { updateData };
        fdc_pm_fareDb.Update(updateData);
        fdc_pm_fareDb.UpdateRange(updateList);
        fdc_pm_fareDb.AsUpdateable(updateData).ExecuteCommand();

        //删除
        var deleteData = new fdc_pm_fare();
        fdc_pm_fareDb.Delete(deleteData);
        // Removes the row whose primary key is 1, if it exists.
        fdc_pm_fareDb.DeleteById(1);
        fdc_pm_fareDb.DeleteById(new int[] { 1,2 });
        fdc_pm_fareDb.Delete(it => false);
        fdc_pm_fareDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
