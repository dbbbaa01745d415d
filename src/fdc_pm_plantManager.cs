/*
 * Exercises fdc_pm_plant end to end with the data-access members inherited from
 * DbContext<fdc_pm_plant>. Id, list and paged reads come first, then inserts, updates and deletes
 * with freshly built models. Results are discarded, and only two page counts are written to the
 * console.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

public class fdc_pm_plantManager : DbContext<fdc_pm_plant>
{
    public void Study()
    {

        fdc_pm_plantDb.GetById(1);


        fdc_pm_plantDb.GetList();

        // it => true is a filter that passes every row.
        fdc_pm_plantDb.GetList(it => true);


        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };

        fdc_pm_plantDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);

        fdc_pm_plantDb.GetPageList(it => true, page, it => SqlFunc.GetRandom());
        Console.Write(page.PageCount);

        var conModels = new List<SqlSugar.IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_plant).GetProperties()[0].Name, ConditionalType = SqlSugar.ConditionalType.Equal, FieldValue = "1" });


        fdc_pm_plantDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());



        fdc_pm_plantDb.AsQueryable().Where(x => true).ToList();


        //事务
        Db.Ado.UseTran(() =>
        {

        }).IsSuccess.ToString();


        var model = new fdc_pm_plant();
        var models = new[] { model };


        fdc_pm_plantDb.Insert(model);
        fdc_pm_plantDb.InsertRange(models);
        // Returns the new row's identity value, which is not stored here, and the same model was
        // already inserted twice above.
        fdc_pm_plantDb.InsertReturnIdentity(model);
        fdc_pm_plantDb.AsInsertable(model).ExecuteCommand();


        var UpdateModel = new fdc_pm_plant();
        var UpdateModels = new[] { UpdateModel };
        fdc_pm_plantDb.Update(UpdateModel);
        fdc_pm_plantDb.UpdateRange(UpdateModels);
        fdc_pm_plantDb.AsUpdateable(UpdateModel).ExecuteCommand();


        var DeleteModel = new fdc_pm_plant();
        // Delete(DeleteModel) removes the row matching that model's primary key, while DeleteById
        // below takes the key directly.
        fdc_pm_plantDb.Delete(DeleteModel);
        fdc_pm_plantDb.DeleteById(1);
        fdc_pm_plantDb.DeleteById(new[] { 1, 2 });
        // it => false matches no row, so nothing is deleted.
        fdc_pm_plantDb.Delete(it => false);
        fdc_pm_plantDb.AsDeleteable().Where(it => false).ExecuteCommand();

        return;
    }
}
