/*
 * Runs a fixed sequence of SqlSugar calls against fdc_pm_ownersalesman through members inherited
 * from DbContext<fdc_pm_ownersalesman>: reads, three paged reads, inserts, updates and deletes.
 * Every result is discarded except the page counts printed to the console, and one PageModel is
 * shared by all three paged reads.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

public class fdc_pm_ownersalesmanManager : DbContext<fdc_pm_ownersalesman>
{
    public void Study()
    {

        fdc_pm_ownersalesmanDb.GetById(1);


        fdc_pm_ownersalesmanDb.GetList();

        fdc_pm_ownersalesmanDb.GetList(it => true);


        // Page 1 of size 2, so each paged call below fetches at most the first two matching rows.
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };

        fdc_pm_ownersalesmanDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);

        fdc_pm_ownersalesmanDb.GetPageList(it => true, page, it => SqlFunc.GetRandom());
        Console.Write(page.PageCount);

        var conModels = new List<SqlSugar.IConditionalModel>();
        // The field is whichever property reflection lists first, matched for equality against the
        // string "1"; a type with no public properties makes [0] throw.
        conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_ownersalesman).GetProperties()[0].Name, ConditionalType = SqlSugar.ConditionalType.Equal, FieldValue = "1" });


        fdc_pm_ownersalesmanDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());



        fdc_pm_ownersalesmanDb.AsQueryable().Where(x => true).ToList();


        //事务
        Db.Ado.UseTran(() =>
        {

        }).IsSuccess.ToString();


        var model = new fdc_pm_ownersalesman();
        var models = new[] { model };


        fdc_pm_ownersalesmanDb.Insert(model);
        fdc_pm_ownersalesmanDb.InsertRange(models);
        fdc_pm_ownersalesmanDb.InsertReturnIdentity(model);
        fdc_pm_ownersalesmanDb.AsInsertable(model).ExecuteCommand();


        var UpdateModel = new fdc_pm_ownersalesman();
        var UpdateModels = new[] { UpdateModel };
        fdc_pm_ownersalesmanDb.Update(UpdateModel);
        fdc_pm_ownersalesmanDb.UpdateRange(UpdateModels);
        fdc_pm_ownersalesmanDb.AsUpdateable(UpdateModel).ExecuteCommand();


        var DeleteModel = new fdc_pm_ownersalesman();
        fdc_pm_ownersalesmanDb.Delete(DeleteModel);
        fdc_pm_ownersalesmanDb.DeleteById(1);
        fdc_pm_ownersalesmanDb.DeleteById(new[] { 1, 2 });
        // it => false matches no row, so this call and the next one delete nothing.
        fdc_pm_ownersalesmanDb.Delete(it => false);
        fdc_pm_ownersalesmanDb.AsDeleteable().Where(it => false).ExecuteCommand();

        return;
    }
}
