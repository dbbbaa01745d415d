/*
 * Applies a fixed series of queries and writes to fdc_pm_paymode_b through members inherited from
 * DbContext<fdc_pm_paymode_b>, taking no input and returning nothing. Reads come before writes,
 * and the writes use fresh default-constructed models. The only visible output is the page count
 * printed after two of the three paged reads.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

public class fdc_pm_paymode_bManager : DbContext<fdc_pm_paymode_b>
{
    public void Study()
    {

        fdc_pm_paymode_bDb.GetById(1);


        fdc_pm_paymode_bDb.GetList();

        fdc_pm_paymode_bDb.GetList(it => true);


        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };

        // it => true lets every row through, so this page is the first two rows the query yields.
        fdc_pm_paymode_bDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);

        fdc_pm_paymode_bDb.GetPageList(it => true, page, it => SqlFunc.GetRandom());
        Console.Write(page.PageCount);

        var conModels = new List<SqlSugar.IConditionalModel>();
        // This is a single equality condition on the first reflected property with the value "1",
        // and a type with no public properties would throw at [0].
        conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_paymode_b).GetProperties()[0].Name, ConditionalType = SqlSugar.ConditionalType.Equal, FieldValue = "1" });


        fdc_pm_paymode_bDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());



        fdc_pm_paymode_bDb.AsQueryable().Where(x => true).ToList();


        //事务
        Db.Ado.UseTran(() =>
        {

        }).IsSuccess.ToString();


        var model = new fdc_pm_paymode_b();
        var models = new[] { model };


        fdc_pm_paymode_bDb.Insert(model);
        fdc_pm_paymode_bDb.InsertRange(models);
        fdc_pm_paymode_bDb.InsertReturnIdentity(model);
        fdc_pm_paymode_bDb.AsInsertable(model).ExecuteCommand();


        var UpdateModel = new fdc_pm_paymode_b();
        var UpdateModels = new[] { UpdateModel };
        fdc_pm_paymode_bDb.Update(UpdateModel);
        fdc_pm_paymode_bDb.UpdateRange(UpdateModels);
        fdc_pm_paymode_bDb.AsUpdateable(UpdateModel).ExecuteCommand();


        var DeleteModel = new fdc_pm_paymode_b();
        fdc_pm_paymode_bDb.Delete(DeleteModel);
        fdc_pm_paymode_bDb.DeleteById(1);
        // Passing an array deletes the rows with primary keys 1 and 2 in one call.
        fdc_pm_paymode_bDb.DeleteById(new[] { 1, 2 });
        fdc_pm_paymode_bDb.Delete(it => false);
        fdc_pm_paymode_bDb.AsDeleteable().Where(it => false).ExecuteCommand();

        return;
    }
}
