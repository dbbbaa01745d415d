/*
 * Exercises, in one pass against the database, the full set of fdc_pm_fare_b_del operations from
 * the base DbContext<fdc_pm_fare_b_del>. These cover reads, paged reads, a filtered page built
 * from conditional models, an empty transaction, inserts, updates and deletes. fdc_pm_fare_b_delDb
 * and Db are inherited members, and results go unused apart from two printed page counts.
 */
using Sugar.Enties;
using System;
using System.Linq;
using SqlSugar;
using System.Collections.Generic;
using System.Linq.Expressions;

    
public class fdc_pm_fare_b_delManager:DbContext<fdc_pm_fare_b_del>
{
    public void Study()
    {
        // 基础查询
        fdc_pm_fare_b_delDb.GetById(1); 
        fdc_pm_fare_b_delDb.GetList();
        fdc_pm_fare_b_delDb.GetList(it => true);

        //  基础分页查询
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        // Page 1 with PageSize 2 returns at most two rows; page also receives the count shown on
        // the next line.
        fdc_pm_fare_b_delDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);
        fdc_pm_fare_b_delDb.GetPageList(it => true, page,it=>SqlFunc.GetRandom());
        Console.Write(page.PageCount);

        //  动态表达式分页
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_fare_b_del).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }); //id=1
        // Applies the conModels filter from the line above together with random ordering, writing
        // into the same page object.
        fdc_pm_fare_b_delDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());

        //  二次封装查询
        fdc_pm_fare_b_delDb.AsQueryable().Where(x => true).ToList();

        //  获取DB
        bool result = Db.Ado.UseTran(() =>
        {
            // 你的事务业务

        }).IsSuccess;

        // 插入
        var insertData=new fdc_pm_fare_b_del();
        fdc_pm_fare_b_del[] insertList= new fdc_pm_fare_b_del[]{ insertData };
        fdc_pm_fare_b_delDb.Insert(insertData);
        fdc_pm_fare_b_delDb.InsertRange(insertList);
        // Inserts the same instance a third time and returns the database-generated identity,
        // which is discarded.
        fdc_pm_fare_b_delDb.InsertReturnIdentity(insertData);
        fdc_pm_fare_b_delDb.AsInsertable(insertData).ExecuteCommand();

        //更新
        var updateData = new fdc_pm_fare_b_del();
        fdc_pm_fare_b_del[] updateList = new fdc_pm_fare_b_del[] { updateData };
        fdc_pm_fare_b_delDb.Update(updateData);
        fdc_pm_fare_b_delDb.UpdateRange(updateList);
        fdc_pm_fare_b_delDb.AsUpdateable(updateData).ExecuteCommand();

        //删除
        var deleteData = new fdc_pm_fare_b_del();
        fdc_pm_fare_b_delDb.Delete(deleteData);
        fdc_pm_fare_b_delDb.DeleteById(1);
        fdc_pm_fare_b_delDb.DeleteById(new int[] { 1,2 });
        fdc_pm_fare_b_delDb.Delete(it => false);
        // The false condition means no row is deleted.
        fdc_pm_fare_b_delDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
