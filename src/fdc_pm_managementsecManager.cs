/*
 * Exercises the SqlSugar data-access calls for fdc_pm_managementsec in a single Study method,
 * using fdc_pm_managementsecDb for queries and writes and Db.Ado for a transaction. The calls run
 * in source order against the database: reads and paged reads first, then inserts, updates and
 * deletes of default-constructed objects. Returned values are discarded, and only pm.PageCount is
 * printed.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using Utils;

public class fdc_pm_managementsecManager : DbContext<fdc_pm_managementsec>
{
    public void Study()
    {
        //根据主键查询数据
        fdc_pm_managementsecDb.GetById(1);
        //查询所有数据
        fdc_pm_managementsecDb.GetList();
        //按条件查询数据
        fdc_pm_managementsecDb.GetList(it =>true);

        //根据条件分页查询
        PageModel pm = new PageModel {  PageIndex = 1, PageSize = 2 };
        fdc_pm_managementsecDb.GetPageList(it => true, pm);
        // pm is shared, so this prints the count set by the call just above, and the next paged
        // query overwrites it.
        Console.Write(pm.PageCount);

        //根据条件分页查询排序
        fdc_pm_managementsecDb.GetPageList(it => true, pm, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(pm.PageCount);

        //跟据条件分页查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        // The filter column is the first property that reflection reports for the entity, compared
        // for equality with the string "1".
        conModels.Add(new ConditionalModel() { FieldName =typeof(fdc_pm_managementsec).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });

        //根据条件分页查询排序
        fdc_pm_managementsecDb.GetPageList(conModels, pm, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //查询表达式写法
        var list = fdc_pm_managementsecDb.AsQueryable().Where(x=>true).ToList();

        //自定义操作
        var tranResult = Db.Ado.UseTran(() =>
        {
        });

        // 可以获取是否成功
        var success = tranResult.IsSuccess;

        //插入数据
        var model = new fdc_pm_managementsec();
        // The same model instance feeds all four insert forms below, so each call sends identical
        // default field values.
        var models = new fdc_pm_managementsec[] { model };
        fdc_pm_managementsecDb.Insert(model);
        fdc_pm_managementsecDb.InsertRange(models);
        fdc_pm_managementsecDb.InsertReturnIdentity(model);
        fdc_pm_managementsecDb.AsInsertable(model).ExecuteCommand();

        //更新数据
        var upmodel = new fdc_pm_managementsec();
        var upmodels = new fdc_pm_managementsec[] { upmodel };
        fdc_pm_managementsecDb.Update(upmodel);
        fdc_pm_managementsecDb.UpdateRange(upmodels);
        fdc_pm_managementsecDb.AsUpdateable(upmodel).ExecuteCommand();

        //删除数据
        var delmodel = new fdc_pm_managementsec();
        fdc_pm_managementsecDb.Delete(delmodel);
        fdc_pm_managementsecDb.DeleteById(1);
        fdc_pm_managementsecDb.DeleteById(new int[] { 1, 2 });
        fdc_pm_managementsecDb.Delete(it=>false);
        fdc_pm_managementsecDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
