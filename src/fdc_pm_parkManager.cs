/*
 * Exercises the fdc_pm_park table through members inherited from DbContext<fdc_pm_park>, in this
 * order: lookups, filtered and paged reads, a condition-list page, inserts, updates, then deletes.
 * Only the page counts reach the console, and every other return value is dropped.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

public class fdc_pm_parkManager : DbContext<fdc_pm_park>
{
    public void Study()
    {

        fdc_pm_parkDb.GetById(1);


        fdc_pm_parkDb.GetList();

        // A predicate of it => true keeps every row, so this is an unfiltered read written as a
        // filter.
        fdc_pm_parkDb.GetList(it => true);


        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };

        fdc_pm_parkDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);

        // Ordering by SqlFunc.GetRandom reshuffles the rows on every query, so the two rows on
        // page 1 can change between runs.
        fdc_pm_parkDb.GetPageList(it => true, page, it => SqlFunc.GetRandom());
        Console.Write(page.PageCount);

        var conModels = new List<SqlSugar.IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_park).GetProperties()[0].Name, ConditionalType = SqlSugar.ConditionalType.Equal, FieldValue = "1" });


        fdc_pm_parkDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());



        fdc_pm_parkDb.AsQueryable().Where(x => true).ToList();


        //事务
        Db.Ado.UseTran(() =>
        {

        }).IsSuccess.ToString();


        var model = new fdc_pm_park();
        var models = new[] { model };


        fdc_pm_parkDb.Insert(model);
        fdc_pm_parkDb.InsertRange(models);
        fdc_pm_parkDb.InsertReturnIdentity(model);
        fdc_pm_parkDb.AsInsertable(model).ExecuteCommand();


        var UpdateModel = new fdc_pm_park();
        var UpdateModels = new[] { UpdateModel };
        fdc_pm_parkDb.Update(UpdateModel);
        fdc_pm_parkDb.UpdateRange(UpdateModels);
        fdc_pm_parkDb.AsUpdateable(UpdateModel).ExecuteCommand();


        var DeleteModel = new fdc_pm_park();
        fdc_pm_parkDb.Delete(DeleteModel);
        // DeleteById(1) targets the row whose primary key is 1, and the array form below targets
        // keys 1 and 2.
        fdc_pm_parkDb.DeleteById(1);
        fdc_pm_parkDb.DeleteById(new[] { 1, 2 });
        fdc_pm_parkDb.Delete(it => false);
        fdc_pm_parkDb.AsDeleteable().Where(it => false).ExecuteCommand();

        return;
    }
}
