using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

/// <summary>
/// Manager for fdc_pm_revfare_income rows, working through the inherited fdc_pm_revfare_incomeDb
/// and Db.
/// </summary>
public class fdc_pm_revfare_incomeManager : DbContext<fdc_pm_revfare_income>
{
    /// <summary>
    /// Calling this method writes to and deletes from the real table, not a copy.
    /// </summary>
    public void Study()
    {
        base.fdc_pm_revfare_incomeDb.GetById(1);
        base.fdc_pm_revfare_incomeDb.GetList();
        base.fdc_pm_revfare_incomeDb.GetList(it => true);

        // One PageModel is shared by the three paging calls, so each call overwrites what the last
        // one set.
        var p = new PageModel { PageIndex = 1, PageSize = 2 };
        base.fdc_pm_revfare_incomeDb.GetPageList(it => true, p);
        Console.Write(p.PageCount);
        // Ordering by a random value gives a different page of rows on each run.
        base.fdc_pm_revfare_incomeDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(p.PageCount);
        var list = new List<IConditionalModel>();
        // The value is passed as the string "1" and matched with Equal on whichever property
        // reflection lists first.
        list.Add(new ConditionalModel { FieldName = typeof(fdc_pm_revfare_income).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        base.fdc_pm_revfare_incomeDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        ////////Query//////////////////// 
        base.fdc_pm_revfare_incomeDb.AsQueryable().Where(x => true).ToList();

        //Tran
        var isSuccess = base.Db.Ado.UseTran(() =>
        {
        }).IsSuccess;


        var user = new fdc_pm_revfare_income();//单个user
        var list2 = new fdc_pm_revfare_income[] { user };//批量User
        //Insert     
        base.fdc_pm_revfare_incomeDb.Insert(user);
        base.fdc_pm_revfare_incomeDb.InsertRange(list2);
        base.fdc_pm_revfare_incomeDb.InsertReturnIdentity(user);
        base.fdc_pm_revfare_incomeDb.AsInsertable(user).ExecuteCommand();
        //Update
        var user2 = new fdc_pm_revfare_income();//单个user
        var list3 = new fdc_pm_revfare_income[] { user2 };//批量User
        base.fdc_pm_revfare_incomeDb.Update(user2);
        base.fdc_pm_revfare_incomeDb.UpdateRange(list3);
        base.fdc_pm_revfare_incomeDb.AsUpdateable(user2).ExecuteCommand();
        //Delete
        var user3 = new fdc_pm_revfare_income();//单个user
        base.fdc_pm_revfare_incomeDb.Delete(user3);
        base.fdc_pm_revfare_incomeDb.DeleteById(1);
        base.fdc_pm_revfare_incomeDb.DeleteById(new[] { 1, 2 });
        // With an always-false predicate, no row is removed.
        base.fdc_pm_revfare_incomeDb.Delete(it => false);
        base.fdc_pm_revfare_incomeDb.AsDeleteable().Where(it => false).ExecuteCommand();

    }
}
