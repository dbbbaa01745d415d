/*
 * Runs through the SqlSugar calls for fdc_pm_model in one Study method, using fdc_pm_modelDb for
 * reads, paged reads and all writes, and Db.Ado for a transaction. Execution follows source order
 * against the database. The reads come first and the inserts, updates and deletes of freshly
 * constructed objects come last. Only the page count stored in pm reaches the console.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using Utils;

public class fdc_pm_modelManager : DbContext<fdc_pm_model>
{
    public void Study()
    {
        //根据主键查询数据
        fdc_pm_modelDb.GetById(1);
        //查询所有数据
        fdc_pm_modelDb.GetList();
        //按条件查询数据
        fdc_pm_modelDb.GetList(it =>true);

        //根据条件分页查询
        PageModel pm = new PageModel {  PageIndex = 1, PageSize = 2 };
        // Paging fills pm with the count, so pm must be created before the call and read after it.
        fdc_pm_modelDb.GetPageList(it => true, pm);
        Console.Write(pm.PageCount);

        //根据条件分页查询排序
        fdc_pm_modelDb.GetPageList(it => true, pm, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(pm.PageCount);

        //跟据条件分页查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        // The column name comes from reflection at run time, taking the entity's first listed
        // property, with "1" as the value to match.
        conModels.Add(new ConditionalModel() { FieldName =typeof(fdc_pm_model).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });

        //根据条件分页查询排序
        fdc_pm_modelDb.GetPageList(conModels, pm, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //查询表达式写法
        var list = fdc_pm_modelDb.AsQueryable().Where(x=>true).ToList();

        //自定义操作
        var tranResult = Db.Ado.UseTran(() =>
        {
        });

        // 可以获取是否成功
        var success = tranResult.IsSuccess;

        //插入数据
        var model = new fdc_pm_model();
        var models = new fdc_pm_model[] { model };
        fdc_pm_modelDb.Insert(model);
        fdc_pm_modelDb.InsertRange(models);
        fdc_pm_modelDb.InsertReturnIdentity(model);
        fdc_pm_modelDb.AsInsertable(model).ExecuteCommand();

        //更新数据
        var upmodel = new fdc_pm_model();
        var upmodels = new fdc_pm_model[] { upmodel };
        fdc_pm_modelDb.Update(upmodel);
        fdc_pm_modelDb.UpdateRange(upmodels);
        fdc_pm_modelDb.AsUpdateable(upmodel).ExecuteCommand();

        //删除数据
        var delmodel = new fdc_pm_model();
        fdc_pm_modelDb.Delete(delmodel);
        fdc_pm_modelDb.DeleteById(1);
        fdc_pm_modelDb.DeleteById(new int[] { 1, 2 });
        fdc_pm_modelDb.Delete(it=>false);
        fdc_pm_modelDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
