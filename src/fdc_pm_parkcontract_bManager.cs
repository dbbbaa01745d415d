/*
 * Calls the data-access members that DbContext<fdc_pm_parkcontract_b> exposes for
 * fdc_pm_parkcontract_b one after another with fixed arguments: id 1, an always-true filter, a
 * first page of two rows, then new default instances for writing. Nothing is returned, and only
 * page counts reach the console.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

public class fdc_pm_parkcontract_bManager : DbContext<fdc_pm_parkcontract_b>
{
    public void Study()
    {

        fdc_pm_parkcontract_bDb.GetById(1);


        fdc_pm_parkcontract_bDb.GetList();

        fdc_pm_parkcontract_bDb.GetList(it => true);


        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };

        // With it => true every row qualifies, so this page is just the first two rows the query
        // returns.
        fdc_pm_parkcontract_bDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);

        fdc_pm_parkcontract_bDb.GetPageList(it => true, page, it => SqlFunc.GetRandom());
        Console.Write(page.PageCount);

        var conModels = new List<SqlSugar.IConditionalModel>();
        // FieldName comes from the first property reflection reports for fdc_pm_parkcontract_b, so
        // the filter compares that property's column with the string "1".
        conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_parkcontract_b).GetProperties()[0].Name, ConditionalType = SqlSugar.ConditionalType.Equal, FieldValue = "1" });


        fdc_pm_parkcontract_bDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());



        fdc_pm_parkcontract_bDb.AsQueryable().Where(x => true).ToList();


        //事务
        Db.Ado.UseTran(() =>
        {

        }).IsSuccess.ToString();


        var model = new fdc_pm_parkcontract_b();
        var models = new[] { model };


        fdc_pm_parkcontract_bDb.Insert(model);
        fdc_pm_parkcontract_bDb.InsertRange(models);
        fdc_pm_parkcontract_bDb.InsertReturnIdentity(model);
        fdc_pm_parkcontract_bDb.AsInsertable(model).ExecuteCommand();


        var UpdateModel = new fdc_pm_parkcontract_b();
        var UpdateModels = new[] { UpdateModel };
        // Update and UpdateRange write the default-valued UpdateModel and locate its row by
        // primary key.
        fdc_pm_parkcontract_bDb.Update(UpdateModel);
        fdc_pm_parkcontract_bDb.UpdateRange(UpdateModels);
        fdc_pm_parkcontract_bDb.AsUpdateable(UpdateModel).ExecuteCommand();


        var DeleteModel = new fdc_pm_parkcontract_b();
        fdc_pm_parkcontract_bDb.Delete(DeleteModel);
        fdc_pm_parkcontract_bDb.DeleteById(1);
        fdc_pm_parkcontract_bDb.DeleteById(new[] { 1, 2 });
        fdc_pm_parkcontract_bDb.Delete(it => false);
        fdc_pm_parkcontract_bDb.AsDeleteable().Where(it => false).ExecuteCommand();

        return;
    }
}
