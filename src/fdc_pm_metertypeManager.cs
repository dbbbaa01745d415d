/*
 * Demonstrates SqlSugar access to fdc_pm_metertype in one Study method. fdc_pm_metertypeDb
 * performs the lookups, filtered and paged reads, inserts, updates and deletes, and Db.Ado runs
 * one transaction between the reads and the writes. Each call goes to the database in the order
 * shown and its return value is unused, except the count left in pm and printed by Console.Write.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using Utils;

public class fdc_pm_metertypeManager : DbContext<fdc_pm_metertype>
{
    public void Study()
    {
        //根据主键查询数据
        fdc_pm_metertypeDb.GetById(1);
        //查询所有数据
        fdc_pm_metertypeDb.GetList();
        //按条件查询数据
        fdc_pm_metertypeDb.GetList(it =>true);

        //根据条件分页查询
        PageModel pm = new PageModel {  PageIndex = 1, PageSize = 2 };
        fdc_pm_metertypeDb.GetPageList(it => true, pm);
        Console.Write(pm.PageCount);

        //根据条件分页查询排序
        fdc_pm_metertypeDb.GetPageList(it => true, pm, it => SqlFunc.GetRandom(), OrderByType.Asc);
        // Sorting by SqlFunc.GetRandom() in the query above overrides Asc, so the rows on this
        // page can change per call; this prints the count that query wrote into pm.
        Console.Write(pm.PageCount);

        //跟据条件分页查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName =typeof(fdc_pm_metertype).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });

        //根据条件分页查询排序
        fdc_pm_metertypeDb.GetPageList(conModels, pm, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //查询表达式写法
        var list = fdc_pm_metertypeDb.AsQueryable().Where(x=>true).ToList();

        //自定义操作
        var tranResult = Db.Ado.UseTran(() =>
        {
        });

        // 可以获取是否成功
        var success = tranResult.IsSuccess;

        //插入数据
        var model = new fdc_pm_metertype();
        var models = new fdc_pm_metertype[] { model };
        fdc_pm_metertypeDb.Insert(model);
        fdc_pm_metertypeDb.InsertRange(models);
        fdc_pm_metertypeDb.InsertReturnIdentity(model);
        // Insertable builds the insert from model, and ExecuteCommand returns the affected row
        // count, which is dropped.
        fdc_pm_metertypeDb.AsInsertable(model).ExecuteCommand();

        //更新数据
        var upmodel = new fdc_pm_metertype();
        var upmodels = new fdc_pm_metertype[] { upmodel };
        fdc_pm_metertypeDb.Update(upmodel);
        fdc_pm_metertypeDb.UpdateRange(upmodels);
        // Like Update above, Updateable matches the row by the primary key value held in upmodel.
        fdc_pm_metertypeDb.AsUpdateable(upmodel).ExecuteCommand();

        //删除数据
        var delmodel = new fdc_pm_metertype();
        fdc_pm_metertypeDb.Delete(delmodel);
        fdc_pm_metertypeDb.DeleteById(1);
        fdc_pm_metertypeDb.DeleteById(new int[] { 1, 2 });
        fdc_pm_metertypeDb.Delete(it=>false);
        fdc_pm_metertypeDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
