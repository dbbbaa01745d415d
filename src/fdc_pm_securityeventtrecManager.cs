/*
 * Runs one example of each SqlSugar repository operation used here against the
 * fdc_pm_securityeventtrec entity, through fdc_pm_securityeventtrecDb on the DbContext base. Study
 * goes from reads to writes: id and list lookups, three paged queries sharing one PageModel, a
 * queryable, an empty transaction, then insert, update and delete on new default instances. The
 * console receives the page count after the first two paged queries. No other result is kept past
 * its local.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

public class fdc_pm_securityeventtrecManager : DbContext<fdc_pm_securityeventtrec>
{
    public void Study()
    {
        base.fdc_pm_securityeventtrecDb.GetById(1);
        base.fdc_pm_securityeventtrecDb.GetList();
        base.fdc_pm_securityeventtrecDb.GetList(it => true);

        // p is reused by all three GetPageList calls, so any value one call writes into it is
        // still there when the next call starts.
        var p = new PageModel { PageIndex = 1, PageSize = 2 };
        base.fdc_pm_securityeventtrecDb.GetPageList(it => true, p);
        Console.Write(p.PageCount);
        base.fdc_pm_securityeventtrecDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(p.PageCount);
        var list = new List<IConditionalModel>();
        // The condition targets the first property reflection reports for
        // fdc_pm_securityeventtrec, with the string "1" as the value to equal. If the type had no
        // public properties, indexing [0] would throw.
        list.Add(new ConditionalModel { FieldName = typeof(fdc_pm_securityeventtrec).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        base.fdc_pm_securityeventtrecDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        ////////Query//////////////////// 
        base.fdc_pm_securityeventtrecDb.AsQueryable().Where(x => true).ToList();

        //Tran
        var isSuccess = base.Db.Ado.UseTran(() =>
        {
        }).IsSuccess;


        var insertData = new fdc_pm_securityeventtrec();//单个实体
        var insertList = new fdc_pm_securityeventtrec[] { insertData };//批量实体
        //Insert     
        base.fdc_pm_securityeventtrecDb.Insert(insertData);
        base.fdc_pm_securityeventtrecDb.InsertRange(insertList);
        // InsertReturnIdentity gives back the identity value the database assigns. Here that value
        // is dropped.
        base.fdc_pm_securityeventtrecDb.InsertReturnIdentity(insertData);
        base.fdc_pm_securityeventtrecDb.AsInsertable(insertData).ExecuteCommand();
        //Update
        var updateData = new fdc_pm_securityeventtrec();//单个实体
        var updateList = new fdc_pm_securityeventtrec[] { updateData };//批量实体
        base.fdc_pm_securityeventtrecDb.Update(updateData);
        base.fdc_pm_securityeventtrecDb.UpdateRange(updateList);
        base.fdc_pm_securityeventtrecDb.AsUpdateable(updateData).ExecuteCommand();
        //Delete
        var deleteData = new fdc_pm_securityeventtrec();//单个实体
        base.fdc_pm_securityeventtrecDb.Delete(deleteData);
        base.fdc_pm_securityeventtrecDb.DeleteById(1);
        base.fdc_pm_securityeventtrecDb.DeleteById(new[] { 1, 2 });
        base.fdc_pm_securityeventtrecDb.Delete(it => false);
        // Both this line and the Delete(it => false) above carry a condition that is false for any
        // row, so zero rows are removed.
        base.fdc_pm_securityeventtrecDb.AsDeleteable().Where(it => false).ExecuteCommand();

    }
}
