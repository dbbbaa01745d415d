/*
 * Walks through SqlSugar query, paging, transaction and write calls for the fdc_pm_securityevent
 * entity via the base-class member fdc_pm_securityeventDb. The steps run in written order with no
 * branching. Results stay in locals or are discarded, except two page counts printed to the
 * console. The shared PageModel p fixes page 1 of size 2 for each paged query.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

public class fdc_pm_securityeventManager : DbContext<fdc_pm_securityevent>
{
    public void Study()
    {
        base.fdc_pm_securityeventDb.GetById(1);
        base.fdc_pm_securityeventDb.GetList();
        base.fdc_pm_securityeventDb.GetList(it => true);

        // PageIndex 1 with PageSize 2 limits each paged query to the first two rows under its
        // ordering.
        var p = new PageModel { PageIndex = 1, PageSize = 2 };
        base.fdc_pm_securityeventDb.GetPageList(it => true, p);
        Console.Write(p.PageCount);
        base.fdc_pm_securityeventDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(p.PageCount);
        var list = new List<IConditionalModel>();
        // FieldName comes from the first property that GetProperties returns for
        // fdc_pm_securityevent. FieldValue is passed as the string "1" and compared with Equal.
        list.Add(new ConditionalModel { FieldName = typeof(fdc_pm_securityevent).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        base.fdc_pm_securityeventDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        ////////Query//////////////////// 
        base.fdc_pm_securityeventDb.AsQueryable().Where(x => true).ToList();

        //Tran
        var isSuccess = base.Db.Ado.UseTran(() =>
        {
        }).IsSuccess;


        var insertData = new fdc_pm_securityevent();//单个实体
        var insertList = new fdc_pm_securityevent[] { insertData };//批量实体
        //Insert     
        base.fdc_pm_securityeventDb.Insert(insertData);
        base.fdc_pm_securityeventDb.InsertRange(insertList);
        base.fdc_pm_securityeventDb.InsertReturnIdentity(insertData);
        // AsInsertable only builds the insert; nothing reaches the database until ExecuteCommand
        // runs. The affected-row count it returns is not kept.
        base.fdc_pm_securityeventDb.AsInsertable(insertData).ExecuteCommand();
        //Update
        var updateData = new fdc_pm_securityevent();//单个实体
        var updateList = new fdc_pm_securityevent[] { updateData };//批量实体
        base.fdc_pm_securityeventDb.Update(updateData);
        base.fdc_pm_securityeventDb.UpdateRange(updateList);
        base.fdc_pm_securityeventDb.AsUpdateable(updateData).ExecuteCommand();
        //Delete
        var deleteData = new fdc_pm_securityevent();//单个实体
        base.fdc_pm_securityeventDb.Delete(deleteData);
        base.fdc_pm_securityeventDb.DeleteById(1);
        base.fdc_pm_securityeventDb.DeleteById(new[] { 1, 2 });
        base.fdc_pm_securityeventDb.Delete(it => false);
        // Where(it => false) gives the delete a condition no row satisfies, so it removes nothing.
        base.fdc_pm_securityeventDb.AsDeleteable().Where(it => false).ExecuteCommand();

    }
}
