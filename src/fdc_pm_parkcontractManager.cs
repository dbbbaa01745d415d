/*
 * Drives one pass of create, read, update and delete calls on fdc_pm_parkcontract through members
 * inherited from DbContext<fdc_pm_parkcontract>. Reads run first. Then one model is inserted four
 * ways, a second model is updated three ways and a third is deleted. Results are not kept, and
 * only the page counts are printed.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

public class fdc_pm_parkcontractManager : DbContext<fdc_pm_parkcontract>
{
    public void Study()
    {

        fdc_pm_parkcontractDb.GetById(1);


        fdc_pm_parkcontractDb.GetList();

        fdc_pm_parkcontractDb.GetList(it => true);


        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };

        // PageCount is read only after the call because GetPageList writes the count back into the
        // page object passed in.
        fdc_pm_parkcontractDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);

        fdc_pm_parkcontractDb.GetPageList(it => true, page, it => SqlFunc.GetRandom());
        Console.Write(page.PageCount);

        var conModels = new List<SqlSugar.IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_parkcontract).GetProperties()[0].Name, ConditionalType = SqlSugar.ConditionalType.Equal, FieldValue = "1" });


        // This page filters by the conditional-model list instead of an expression, with the same
        // random order and the same page 1, size 2.
        fdc_pm_parkcontractDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());



        fdc_pm_parkcontractDb.AsQueryable().Where(x => true).ToList();


        //事务
        Db.Ado.UseTran(() =>
        {

        }).IsSuccess.ToString();


        var model = new fdc_pm_parkcontract();
        var models = new[] { model };


        fdc_pm_parkcontractDb.Insert(model);
        fdc_pm_parkcontractDb.InsertRange(models);
        // InsertReturnIdentity inserts the row and returns the database-generated identity, which
        // is discarded here.
        fdc_pm_parkcontractDb.InsertReturnIdentity(model);
        fdc_pm_parkcontractDb.AsInsertable(model).ExecuteCommand();


        var UpdateModel = new fdc_pm_parkcontract();
        var UpdateModels = new[] { UpdateModel };
        fdc_pm_parkcontractDb.Update(UpdateModel);
        fdc_pm_parkcontractDb.UpdateRange(UpdateModels);
        fdc_pm_parkcontractDb.AsUpdateable(UpdateModel).ExecuteCommand();


        var DeleteModel = new fdc_pm_parkcontract();
        fdc_pm_parkcontractDb.Delete(DeleteModel);
        fdc_pm_parkcontractDb.DeleteById(1);
        fdc_pm_parkcontractDb.DeleteById(new[] { 1, 2 });
        fdc_pm_parkcontractDb.Delete(it => false);
        fdc_pm_parkcontractDb.AsDeleteable().Where(it => false).ExecuteCommand();

        return;
    }
}
