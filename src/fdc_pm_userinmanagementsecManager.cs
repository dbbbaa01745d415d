/*
 * Demonstrates SqlSugar calls for the fdc_pm_userinmanagementsec entity through
 * fdc_pm_userinmanagementsecDb, a member of the DbContext base. Study runs top to bottom with no
 * branches: single and list reads, paging with one shared PageModel, a queryable, an empty
 * UseTran, then writes. Inserts, updates and deletes all operate on freshly constructed entities
 * holding default values. Two page counts go to the console, and the other results go unused
 * outside their locals.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

public class fdc_pm_userinmanagementsecManager : DbContext<fdc_pm_userinmanagementsec>
{
    public void Study()
    {
        base.fdc_pm_userinmanagementsecDb.GetById(1);
        base.fdc_pm_userinmanagementsecDb.GetList();
        base.fdc_pm_userinmanagementsecDb.GetList(it => true);

        var p = new PageModel { PageIndex = 1, PageSize = 2 };
        base.fdc_pm_userinmanagementsecDb.GetPageList(it => true, p);
        Console.Write(p.PageCount);
        // Random ordering means the first page of two rows is drawn from the whole set, and
        // repeated calls need not return the same pair.
        base.fdc_pm_userinmanagementsecDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(p.PageCount);
        var list = new List<IConditionalModel>();
        // Reflection decides the column: the first entry of GetProperties for
        // fdc_pm_userinmanagementsec. It is matched with Equal against the string "1".
        list.Add(new ConditionalModel { FieldName = typeof(fdc_pm_userinmanagementsec).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        base.fdc_pm_userinmanagementsecDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        ////////Query//////////////////// 
        base.fdc_pm_userinmanagementsecDb.AsQueryable().Where(x => true).ToList();

        //Tran
        var isSuccess = base.Db.Ado.UseTran(() =>
        {
        }).IsSuccess;


        var insertData = new fdc_pm_userinmanagementsec();//单个实体
        var insertList = new fdc_pm_userinmanagementsec[] { insertData };//批量实体
        //Insert     
        base.fdc_pm_userinmanagementsecDb.Insert(insertData);
        base.fdc_pm_userinmanagementsecDb.InsertRange(insertList);
        base.fdc_pm_userinmanagementsecDb.InsertReturnIdentity(insertData);
        base.fdc_pm_userinmanagementsecDb.AsInsertable(insertData).ExecuteCommand();
        //Update
        var updateData = new fdc_pm_userinmanagementsec();//单个实体
        // The batch array holds the same instance passed to Update above, so UpdateRange and
        // AsUpdateable send that single default-valued entity again.
        var updateList = new fdc_pm_userinmanagementsec[] { updateData };//批量实体
        base.fdc_pm_userinmanagementsecDb.Update(updateData);
        base.fdc_pm_userinmanagementsecDb.UpdateRange(updateList);
        base.fdc_pm_userinmanagementsecDb.AsUpdateable(updateData).ExecuteCommand();
        //Delete
        var deleteData = new fdc_pm_userinmanagementsec();//单个实体
        base.fdc_pm_userinmanagementsecDb.Delete(deleteData);
        base.fdc_pm_userinmanagementsecDb.DeleteById(1);
        // The array overload takes several ids in one call; here it targets ids 1 and 2.
        base.fdc_pm_userinmanagementsecDb.DeleteById(new[] { 1, 2 });
        base.fdc_pm_userinmanagementsecDb.Delete(it => false);
        base.fdc_pm_userinmanagementsecDb.AsDeleteable().Where(it => false).ExecuteCommand();

    }
}
