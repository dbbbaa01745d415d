using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

/// <summary>
/// Manager for fdc_pm_securityevent rows; queries go through fdc_pm_securityeventDb and
/// transactions through Db.
/// </summary>
public class fdc_pm_securityeventManager : DbContext<fdc_pm_securityevent>
{
    /// <summary>
    /// The calls below change real data, because the inserts and deletes are executed against the
    /// database.
    /// </summary>
    public void Study()
    {
        base.fdc_pm_securityeventDb.GetById(1);
        base.fdc_pm_securityeventDb.GetList();
        base.fdc_pm_securityeventDb.GetList(it => true);

        // Pages count from 1; a size of 2 means a page holds at most two rows.
        var p = new PageModel { PageIndex = 1, PageSize = 2 };
        base.fdc_pm_securityeventDb.GetPageList(it => true, p);
        // PageCount is only meaningful after GetPageList has filled p.
        Console.Write(p.PageCount);
        base.fdc_pm_securityeventDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(p.PageCount);
        var list = new List<IConditionalModel>();
        list.Add(new ConditionalModel { FieldName = typeof(fdc_pm_securityevent).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        base.fdc_pm_securityeventDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        ////////Query//////////////////// 
        base.fdc_pm_securityeventDb.AsQueryable().Where(x => true).ToList();

        //Tran
        var isSuccess = base.Db.Ado.UseTran(() =>
        {
        }).IsSuccess;


        var user = new fdc_pm_securityevent();//单个user
        var list2 = new fdc_pm_securityevent[] { user };//批量User
        //Insert     
        base.fdc_pm_securityeventDb.Insert(user);
        base.fdc_pm_securityeventDb.InsertRange(list2);
        // Returns the identity value the database gave the new row.
        base.fdc_pm_securityeventDb.InsertReturnIdentity(user);
        base.fdc_pm_securityeventDb.AsInsertable(user).ExecuteCommand();
        //Update
        var user2 = new fdc_pm_securityevent();//单个user
        var list3 = new fdc_pm_securityevent[] { user2 };//批量User
        base.fdc_pm_securityeventDb.Update(user2);
        base.fdc_pm_securityeventDb.UpdateRange(list3);
        base.fdc_pm_securityeventDb.AsUpdateable(user2).ExecuteCommand();
        //Delete
        var user3 = new fdc_pm_securityevent();//单个user
        base.fdc_pm_securityeventDb.Delete(user3);
        base.fdc_pm_securityeventDb.DeleteById(1);
        // Deletes every row whose key is 1 or 2 in a single call.
        base.fdc_pm_securityeventDb.DeleteById(new[] { 1, 2 });
        base.fdc_pm_securityeventDb.Delete(it => false);
        base.fdc_pm_securityeventDb.AsDeleteable().Where(it => false).ExecuteCommand();

    }
}
