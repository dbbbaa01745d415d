/*
 * Runs, in a fixed order, sample calls of every read, paging, transaction and write operation that
 * DbContext<fdc_pm_devicetype> offers for this entity. fdc_pm_devicetypeDb and Db come from that
 * base class, because nothing else is declared here. Results are thrown away apart from the page
 * counts written to the console.
 */
using Sugar.Enties;
using System;
using System.Linq;
using SqlSugar;
using System.Collections.Generic;
using System.Linq.Expressions;

    
public class fdc_pm_devicetypeManager:DbContext<fdc_pm_devicetype>
{
    public void Study()
    {
        // 基础查询
        fdc_pm_devicetypeDb.GetById(1); 
        fdc_pm_devicetypeDb.GetList();
        // A predicate of true filters nothing, so this returns the same rows as the parameterless
        // GetList above.
        fdc_pm_devicetypeDb.GetList(it => true);

        //  基础分页查询
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        fdc_pm_devicetypeDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);
        // Ordering by SqlFunc.GetRandom() makes the database shuffle the rows, so which two land
        // on page 1 can differ from run to run.
        fdc_pm_devicetypeDb.GetPageList(it => true, page,it=>SqlFunc.GetRandom());
        Console.Write(page.PageCount);

        //  动态表达式分页
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_devicetype).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }); //id=1
        fdc_pm_devicetypeDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());

        //  二次封装查询
        fdc_pm_devicetypeDb.AsQueryable().Where(x => true).ToList();

        //  获取DB
        bool result = Db.Ado.UseTran(() =>
        {
            // 你的事务业务

        }).IsSuccess;

        // 插入
        var insertData=new fdc_pm_devicetype();
        fdc_pm_devicetype[] insertList= new fdc_pm_devicetype[]{ insertData };
        fdc_pm_devicetypeDb.Insert(insertData);
        fdc_pm_devicetypeDb.InsertRange(insertList);
        fdc_pm_devicetypeDb.InsertReturnIdentity(insertData);
        fdc_pm_devicetypeDb.AsInsertable(insertData).ExecuteCommand();

        //更新
        var updateData = new fdc_pm_devicetype();
        fdc_pm_devicetype[] updateList = new fdc_pm_devicetype[] { updateData };
        fdc_pm_devicetypeDb.Update(updateData);
        fdc_pm_devicetypeDb.UpdateRange(updateList);
        fdc_pm_devicetypeDb.AsUpdateable(updateData).ExecuteCommand();

        //删除
        var deleteData = new fdc_pm_devicetype();
        fdc_pm_devicetypeDb.Delete(deleteData);
        fdc_pm_devicetypeDb.DeleteById(1);
        // Deletes the rows whose key is 1 or 2 in one call; the row with key 1 may already be gone
        // after the previous line.
        fdc_pm_devicetypeDb.DeleteById(new int[] { 1,2 });
        fdc_pm_devicetypeDb.Delete(it => false);
        fdc_pm_devicetypeDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
