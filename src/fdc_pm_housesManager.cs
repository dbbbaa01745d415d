/*
 * Runs, in one Study method, a fixed sequence of SqlSugar calls on fdc_pm_houses data through
 * fdc_pm_housesDb and Db: key and filter lookups, paged and sorted queries, an empty transaction,
 * then inserts, updates and deletes. The calls run in source order against the database and their
 * results are dropped, except pm.PageCount, which the paging calls fill in and Console.Write
 * prints.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using Utils;

public class fdc_pm_housesManager : DbContext<fdc_pm_houses>
{
    public void Study()
    {
        //根据主键查询数据
        fdc_pm_housesDb.GetById(1);
        //查询所有数据
        fdc_pm_housesDb.GetList();
        //按条件查询数据
        fdc_pm_housesDb.GetList(it =>true);

        //根据条件分页查询
        PageModel pm = new PageModel {  PageIndex = 1, PageSize = 2 };
        // GetPageList writes its count back into pm, which is why PageCount is read only after the
        // call.
        fdc_pm_housesDb.GetPageList(it => true, pm);
        Console.Write(pm.PageCount);

        //根据条件分页查询排序
        fdc_pm_housesDb.GetPageList(it => true, pm, it => SqlFunc.GetRandom(), OrderByType.Asc);
        // Because the query above orders by SqlFunc.GetRandom(), Asc has no effect and the rows on
        // page 1 can differ from call to call; this prints the count that query left in pm.
        Console.Write(pm.PageCount);

        //跟据条件分页查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName =typeof(fdc_pm_houses).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });

        //根据条件分页查询排序
        fdc_pm_housesDb.GetPageList(conModels, pm, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //查询表达式写法
        var list = fdc_pm_housesDb.AsQueryable().Where(x=>true).ToList();

        //自定义操作
        var tranResult = Db.Ado.UseTran(() =>
        {
        });

        // 可以获取是否成功
        var success = tranResult.IsSuccess;

        //插入数据
        var model = new fdc_pm_houses();
        var models = new fdc_pm_houses[] { model };
        fdc_pm_housesDb.Insert(model);
        fdc_pm_housesDb.InsertRange(models);
        fdc_pm_housesDb.InsertReturnIdentity(model);
        fdc_pm_housesDb.AsInsertable(model).ExecuteCommand();

        //更新数据
        var upmodel = new fdc_pm_houses();
        var upmodels = new fdc_pm_houses[] { upmodel };
        fdc_pm_housesDb.Update(upmodel);
        fdc_pm_housesDb.UpdateRange(upmodels);
        fdc_pm_housesDb.AsUpdateable(upmodel).ExecuteCommand();

        //删除数据
        var delmodel = new fdc_pm_houses();
        fdc_pm_housesDb.Delete(delmodel);
        fdc_pm_housesDb.DeleteById(1);
        fdc_pm_housesDb.DeleteById(new int[] { 1, 2 });
        // A predicate that is always false matches no row, so this delete and the next one remove
        // nothing.
        fdc_pm_housesDb.Delete(it=>false);
        fdc_pm_housesDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
