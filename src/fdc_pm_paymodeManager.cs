/*
 * Walks fdc_pm_paymode through the operations inherited from DbContext<fdc_pm_paymode>, in order:
 * reads by id and predicate, paged reads, a list-of-conditions page, a query-builder read, then
 * insert, update and delete calls. All return values are thrown away except the two printed page
 * counts.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

public class fdc_pm_paymodeManager : DbContext<fdc_pm_paymode>
{
    public void Study()
    {

        fdc_pm_paymodeDb.GetById(1);


        fdc_pm_paymodeDb.GetList();

        fdc_pm_paymodeDb.GetList(it => true);


        // PageIndex 1 and PageSize 2 mean rows 1 to 2 of the result, and this single page object
        // is reused by all three paged reads.
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };

        fdc_pm_paymodeDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);

        fdc_pm_paymodeDb.GetPageList(it => true, page, it => SqlFunc.GetRandom());
        Console.Write(page.PageCount);

        var conModels = new List<SqlSugar.IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_paymode).GetProperties()[0].Name, ConditionalType = SqlSugar.ConditionalType.Equal, FieldValue = "1" });


        fdc_pm_paymodeDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());



        // AsQueryable starts a query builder, Where(x => true) adds no real filter, and ToList
        // runs it.
        fdc_pm_paymodeDb.AsQueryable().Where(x => true).ToList();


        //事务
        Db.Ado.UseTran(() =>
        {

        }).IsSuccess.ToString();


        var model = new fdc_pm_paymode();
        var models = new[] { model };


        fdc_pm_paymodeDb.Insert(model);
        fdc_pm_paymodeDb.InsertRange(models);
        fdc_pm_paymodeDb.InsertReturnIdentity(model);
        fdc_pm_paymodeDb.AsInsertable(model).ExecuteCommand();


        var UpdateModel = new fdc_pm_paymode();
        var UpdateModels = new[] { UpdateModel };
        fdc_pm_paymodeDb.Update(UpdateModel);
        fdc_pm_paymodeDb.UpdateRange(UpdateModels);
        // AsUpdateable builds the update and ExecuteCommand runs it, returning an affected-row
        // count that is ignored.
        fdc_pm_paymodeDb.AsUpdateable(UpdateModel).ExecuteCommand();


        var DeleteModel = new fdc_pm_paymode();
        fdc_pm_paymodeDb.Delete(DeleteModel);
        fdc_pm_paymodeDb.DeleteById(1);
        fdc_pm_paymodeDb.DeleteById(new[] { 1, 2 });
        fdc_pm_paymodeDb.Delete(it => false);
        fdc_pm_paymodeDb.AsDeleteable().Where(it => false).ExecuteCommand();

        return;
    }
}
