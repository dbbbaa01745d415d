using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

/// <summary>
/// Manager for fdc_pm_userinmanagementsec rows; it reaches the table through
/// fdc_pm_userinmanagementsecDb and Db.
/// </summary>
public class fdc_pm_userinmanagementsecManager : DbContext<fdc_pm_userinmanagementsec>
{
    /// <summary>
    /// This method makes real inserts, updates and deletes, so it must not run against data that
    /// has to be kept.
    /// </summary>
    public void Study()
    {
        base.fdc_pm_userinmanagementsecDb.GetById(1);
        base.fdc_pm_userinmanagementsecDb.GetList();
        base.fdc_pm_userinmanagementsecDb.GetList(it => true);

        // p is reused by each later paging call, so its counts always describe the most recent
        // query.
        var p = new PageModel { PageIndex = 1, PageSize = 2 };
        base.fdc_pm_userinmanagementsecDb.GetPageList(it => true, p);
        // PageCount is set by the GetPageList call just above it.
        Console.Write(p.PageCount);
        base.fdc_pm_userinmanagementsecDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(p.PageCount);
        var list = new List<IConditionalModel>();
        // This compares the first reflected property to the string "1"; any row with that value
        // counts as a match.
        list.Add(new ConditionalModel { FieldName = typeof(fdc_pm_userinmanagementsec).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        base.fdc_pm_userinmanagementsecDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        ////////Query//////////////////// 
        base.fdc_pm_userinmanagementsecDb.AsQueryable().Where(x => true).ToList();

        //Tran
        var isSuccess = base.Db.Ado.UseTran(() =>
        {
        }).IsSuccess;


        var user = new fdc_pm_userinmanagementsec();//单个user
        var list2 = new fdc_pm_userinmanagementsec[] { user };//批量User
        //Insert     
        base.fdc_pm_userinmanagementsecDb.Insert(user);
        base.fdc_pm_userinmanagementsecDb.InsertRange(list2);
        // Adds another copy of the row and returns its identity value.
        base.fdc_pm_userinmanagementsecDb.InsertReturnIdentity(user);
        base.fdc_pm_userinmanagementsecDb.AsInsertable(user).ExecuteCommand();
        //Update
        var user2 = new fdc_pm_userinmanagementsec();//单个user
        var list3 = new fdc_pm_userinmanagementsec[] { user2 };//批量User
        base.fdc_pm_userinmanagementsecDb.Update(user2);
        base.fdc_pm_userinmanagementsecDb.UpdateRange(list3);
        base.fdc_pm_userinmanagementsecDb.AsUpdateable(user2).ExecuteCommand();
        //Delete
        var user3 = new fdc_pm_userinmanagementsec();//单个user
        base.fdc_pm_userinmanagementsecDb.Delete(user3);
        base.fdc_pm_userinmanagementsecDb.DeleteById(1);
        base.fdc_pm_userinmanagementsecDb.DeleteById(new[] { 1, 2 });
        // A predicate that is always false deletes no rows at all.
        base.fdc_pm_userinmanagementsecDb.Delete(it => false);
        base.fdc_pm_userinmanagementsecDb.AsDeleteable().Where(it => false).ExecuteCommand();

    }
}
