using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

/// <summary>
/// Manager for fdc_pm_revfare_del rows; the inherited fdc_pm_revfare_delDb and Db do the database
/// work.
/// </summary>
public class fdc_pm_revfare_delManager : DbContext<fdc_pm_revfare_del>
{
    /// <summary>
    /// Each call below runs against the live database, so calling this method inserts, updates and
    /// deletes real rows.
    /// </summary>
    public void Study()
    {
        base.fdc_pm_revfare_delDb.GetById(1);
        base.fdc_pm_revfare_delDb.GetList();
        base.fdc_pm_revfare_delDb.GetList(it => true);

        // PageIndex counts from 1, so this asks for the first two rows.
        var p = new PageModel { PageIndex = 1, PageSize = 2 };
        base.fdc_pm_revfare_delDb.GetPageList(it => true, p);
        // Read after the call, because GetPageList fills the paging fields of p.
        Console.Write(p.PageCount);
        base.fdc_pm_revfare_delDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(p.PageCount);
        var list = new List<IConditionalModel>();
        // Reflection does not promise property order, so index 0 may not be the key column.
        list.Add(new ConditionalModel { FieldName = typeof(fdc_pm_revfare_del).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        base.fdc_pm_revfare_delDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        ////////Query//////////////////// 
        base.fdc_pm_revfare_delDb.AsQueryable().Where(x => true).ToList();

        //Tran
        var isSuccess = base.Db.Ado.UseTran(() =>
        {
        }).IsSuccess;


        var user = new fdc_pm_revfare_del();//单个user
        var list2 = new fdc_pm_revfare_del[] { user };//批量User
        //Insert     
        base.fdc_pm_revfare_delDb.Insert(user);
        base.fdc_pm_revfare_delDb.InsertRange(list2);
        base.fdc_pm_revfare_delDb.InsertReturnIdentity(user);
        base.fdc_pm_revfare_delDb.AsInsertable(user).ExecuteCommand();
        //Update
        var user2 = new fdc_pm_revfare_del();//单个user
        var list3 = new fdc_pm_revfare_del[] { user2 };//批量User
        base.fdc_pm_revfare_delDb.Update(user2);
        base.fdc_pm_revfare_delDb.UpdateRange(list3);
        base.fdc_pm_revfare_delDb.AsUpdateable(user2).ExecuteCommand();
        //Delete
        var user3 = new fdc_pm_revfare_del();//单个user
        base.fdc_pm_revfare_delDb.Delete(user3);
        base.fdc_pm_revfare_delDb.DeleteById(1);
        base.fdc_pm_revfare_delDb.DeleteById(new[] { 1, 2 });
        // The predicate is always false, so this matches and deletes no rows.
        base.fdc_pm_revfare_delDb.Delete(it => false);
        base.fdc_pm_revfare_delDb.AsDeleteable().Where(it => false).ExecuteCommand();

    }
}
