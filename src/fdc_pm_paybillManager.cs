/*
 * Runs a fixed script of reads and writes on fdc_pm_paybill through members inherited from
 * DbContext<fdc_pm_paybill>. Reads by id, by predicate and by page come first. Then come inserts
 * of one default model, updates of another and deletes of a third, with each model built right
 * before its group.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

public class fdc_pm_paybillManager : DbContext<fdc_pm_paybill>
{
    public void Study()
    {

        // Looks up the row whose primary key is 1, and the result is ignored.
        fdc_pm_paybillDb.GetById(1);


        fdc_pm_paybillDb.GetList();

        fdc_pm_paybillDb.GetList(it => true);


        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };

        fdc_pm_paybillDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);

        // This is the same page as above but ordered by SqlFunc.GetRandom, so page 1 holds at most
        // two rows picked in random order.
        fdc_pm_paybillDb.GetPageList(it => true, page, it => SqlFunc.GetRandom());
        Console.Write(page.PageCount);

        var conModels = new List<SqlSugar.IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_paybill).GetProperties()[0].Name, ConditionalType = SqlSugar.ConditionalType.Equal, FieldValue = "1" });


        fdc_pm_paybillDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());



        fdc_pm_paybillDb.AsQueryable().Where(x => true).ToList();


        //事务
        Db.Ado.UseTran(() =>
        {

        }).IsSuccess.ToString();


        var model = new fdc_pm_paybill();
        var models = new[] { model };


        fdc_pm_paybillDb.Insert(model);
        fdc_pm_paybillDb.InsertRange(models);
        fdc_pm_paybillDb.InsertReturnIdentity(model);
        fdc_pm_paybillDb.AsInsertable(model).ExecuteCommand();


        var UpdateModel = new fdc_pm_paybill();
        var UpdateModels = new[] { UpdateModel };
        fdc_pm_paybillDb.Update(UpdateModel);
        fdc_pm_paybillDb.UpdateRange(UpdateModels);
        fdc_pm_paybillDb.AsUpdateable(UpdateModel).ExecuteCommand();


        var DeleteModel = new fdc_pm_paybill();
        fdc_pm_paybillDb.Delete(DeleteModel);
        fdc_pm_paybillDb.DeleteById(1);
        fdc_pm_paybillDb.DeleteById(new[] { 1, 2 });
        fdc_pm_paybillDb.Delete(it => false);
        // AsDeleteable builds the delete and ExecuteCommand runs it, but with it => false the
        // WHERE clause matches nothing and no row is removed.
        fdc_pm_paybillDb.AsDeleteable().Where(it => false).ExecuteCommand();

        return;
    }
}
