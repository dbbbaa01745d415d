using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

/// <summary>
/// Manager for fdc_pm_securityeventtrec rows, built on the inherited fdc_pm_securityeventtrecDb and
/// Db.
/// </summary>
public class fdc_pm_securityeventtrecManager : DbContext<fdc_pm_securityeventtrec>
{
    /// <summary>
    /// Each line below hits the database, so running this method alters the table's contents.
    /// </summary>
    public void Study()
    {
        base.fdc_pm_securityeventtrecDb.GetById(1);
        base.fdc_pm_securityeventtrecDb.GetList();
        base.fdc_pm_securityeventtrecDb.GetList(it => true);

        // With PageIndex 1 and PageSize 2, the first call returns rows one and two of the match.
        var p = new PageModel { PageIndex = 1, PageSize = 2 };
        base.fdc_pm_securityeventtrecDb.GetPageList(it => true, p);
        Console.Write(p.PageCount);
        // A random ordering makes the returned page differ from run to run, even on unchanged
        // data.
        base.fdc_pm_securityeventtrecDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(p.PageCount);
        var list = new List<IConditionalModel>();
        // The field name is taken from reflection, and reflection gives no fixed property order.
        list.Add(new ConditionalModel { FieldName = typeof(fdc_pm_securityeventtrec).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        base.fdc_pm_securityeventtrecDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        ////////Query//////////////////// 
        base.fdc_pm_securityeventtrecDb.AsQueryable().Where(x => true).ToList();

        //Tran
        var isSuccess = base.Db.Ado.UseTran(() =>
        {
        }).IsSuccess;


        var user = new fdc_pm_securityeventtrec();//单个user
        var list2 = new fdc_pm_securityeventtrec[] { user };//批量User
        //Insert     
        base.fdc_pm_securityeventtrecDb.Insert(user);
        base.fdc_pm_securityeventtrecDb.InsertRange(list2);
        // Inserts the same object again and returns the new identity value.
        base.fdc_pm_securityeventtrecDb.InsertReturnIdentity(user);
        base.fdc_pm_securityeventtrecDb.AsInsertable(user).ExecuteCommand();
        //Update
        var user2 = new fdc_pm_securityeventtrec();//单个user
        var list3 = new fdc_pm_securityeventtrec[] { user2 };//批量User
        base.fdc_pm_securityeventtrecDb.Update(user2);
        base.fdc_pm_securityeventtrecDb.UpdateRange(list3);
        base.fdc_pm_securityeventtrecDb.AsUpdateable(user2).ExecuteCommand();
        //Delete
        var user3 = new fdc_pm_securityeventtrec();//单个user
        base.fdc_pm_securityeventtrecDb.Delete(user3);
        base.fdc_pm_securityeventtrecDb.DeleteById(1);
        base.fdc_pm_securityeventtrecDb.DeleteById(new[] { 1, 2 });
        base.fdc_pm_securityeventtrecDb.Delete(it => false);
        // The where clause is never true, so ExecuteCommand deletes nothing.
        base.fdc_pm_securityeventtrecDb.AsDeleteable().Where(it => false).ExecuteCommand();

    }
}
