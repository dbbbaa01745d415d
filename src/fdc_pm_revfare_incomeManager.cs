/*
 * Exercises SqlSugar reads and writes for the fdc_pm_revfare_income entity through the
 * fdc_pm_revfare_incomeDb member inherited from DbContext. Control runs straight down Study: id
 * lookup, whole and filtered lists, paging, a queryable, an empty transaction, then insert, update
 * and delete. Only the page counts reach the console. One PageModel instance carries the paging
 * input to all three paged calls, and it receives whatever they write back.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

public class fdc_pm_revfare_incomeManager : DbContext<fdc_pm_revfare_income>
{
    public void Study()
    {
        base.fdc_pm_revfare_incomeDb.GetById(1);
        base.fdc_pm_revfare_incomeDb.GetList();
        base.fdc_pm_revfare_incomeDb.GetList(it => true);

        var p = new PageModel { PageIndex = 1, PageSize = 2 };
        base.fdc_pm_revfare_incomeDb.GetPageList(it => true, p);
        Console.Write(p.PageCount);
        // SqlFunc.GetRandom() orders on a value the database generates per row, so the two rows of
        // page 1 can differ from run to run. Asc does not make that order repeatable.
        base.fdc_pm_revfare_incomeDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(p.PageCount);
        var list = new List<IConditionalModel>();
        list.Add(new ConditionalModel { FieldName = typeof(fdc_pm_revfare_income).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        base.fdc_pm_revfare_incomeDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        ////////Query//////////////////// 
        base.fdc_pm_revfare_incomeDb.AsQueryable().Where(x => true).ToList();

        //Tran
        var isSuccess = base.Db.Ado.UseTran(() =>
        {
        }).IsSuccess;


        // insertList wraps this same instance, so all four insert calls below write the default
        // property values of a freshly constructed entity.
        var insertData = new fdc_pm_revfare_income();//单个实体
        var insertList = new fdc_pm_revfare_income[] { insertData };//批量实体
        //Insert     
        base.fdc_pm_revfare_incomeDb.Insert(insertData);
        base.fdc_pm_revfare_incomeDb.InsertRange(insertList);
        base.fdc_pm_revfare_incomeDb.InsertReturnIdentity(insertData);
        base.fdc_pm_revfare_incomeDb.AsInsertable(insertData).ExecuteCommand();
        //Update
        var updateData = new fdc_pm_revfare_income();//单个实体
        var updateList = new fdc_pm_revfare_income[] { updateData };//批量实体
        base.fdc_pm_revfare_incomeDb.Update(updateData);
        base.fdc_pm_revfare_incomeDb.UpdateRange(updateList);
        base.fdc_pm_revfare_incomeDb.AsUpdateable(updateData).ExecuteCommand();
        //Delete
        var deleteData = new fdc_pm_revfare_income();//单个实体
        base.fdc_pm_revfare_incomeDb.Delete(deleteData);
        base.fdc_pm_revfare_incomeDb.DeleteById(1);
        base.fdc_pm_revfare_incomeDb.DeleteById(new[] { 1, 2 });
        // The lambda always yields false, so no row qualifies and nothing is deleted. The
        // AsDeleteable chain on the next line behaves the same way.
        base.fdc_pm_revfare_incomeDb.Delete(it => false);
        base.fdc_pm_revfare_incomeDb.AsDeleteable().Where(it => false).ExecuteCommand();

    }
}
