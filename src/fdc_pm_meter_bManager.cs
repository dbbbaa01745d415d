/*
 * Shows, inside one Study method, how fdc_pm_meter_b rows are read, paged, written and deleted
 * with SqlSugar through fdc_pm_meter_bDb, plus a transaction through Db.Ado. The statements
 * execute top to bottom with real database effects. Their return values go unused, apart from the
 * page count printed to the console after each of the first two paged queries.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using Utils;

public class fdc_pm_meter_bManager : DbContext<fdc_pm_meter_b>
{
    public void Study()
    {
        //根据主键查询数据
        fdc_pm_meter_bDb.GetById(1);
        //查询所有数据
        fdc_pm_meter_bDb.GetList();
        //按条件查询数据
        fdc_pm_meter_bDb.GetList(it =>true);

        //根据条件分页查询
        PageModel pm = new PageModel {  PageIndex = 1, PageSize = 2 };
        // PageIndex 1 with PageSize 2 asks for the first two matching rows, and the call also
        // stores the count in pm.
        fdc_pm_meter_bDb.GetPageList(it => true, pm);
        Console.Write(pm.PageCount);

        //根据条件分页查询排序
        fdc_pm_meter_bDb.GetPageList(it => true, pm, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(pm.PageCount);

        //跟据条件分页查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName =typeof(fdc_pm_meter_b).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });

        //根据条件分页查询排序
        fdc_pm_meter_bDb.GetPageList(conModels, pm, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //查询表达式写法
        var list = fdc_pm_meter_bDb.AsQueryable().Where(x=>true).ToList();

        //自定义操作
        var tranResult = Db.Ado.UseTran(() =>
        {
        });

        // 可以获取是否成功
        var success = tranResult.IsSuccess;

        //插入数据
        var model = new fdc_pm_meter_b();
        var models = new fdc_pm_meter_b[] { model };
        fdc_pm_meter_bDb.Insert(model);
        fdc_pm_meter_bDb.InsertRange(models);
        // InsertReturnIdentity hands back the new identity value, which is discarded here.
        fdc_pm_meter_bDb.InsertReturnIdentity(model);
        fdc_pm_meter_bDb.AsInsertable(model).ExecuteCommand();

        //更新数据
        var upmodel = new fdc_pm_meter_b();
        var upmodels = new fdc_pm_meter_b[] { upmodel };
        fdc_pm_meter_bDb.Update(upmodel);
        fdc_pm_meter_bDb.UpdateRange(upmodels);
        fdc_pm_meter_bDb.AsUpdateable(upmodel).ExecuteCommand();

        //删除数据
        var delmodel = new fdc_pm_meter_b();
        fdc_pm_meter_bDb.Delete(delmodel);
        fdc_pm_meter_bDb.DeleteById(1);
        // Both ids in the array are deleted by this call, each matched against the primary key.
        fdc_pm_meter_bDb.DeleteById(new int[] { 1, 2 });
        fdc_pm_meter_bDb.Delete(it=>false);
        fdc_pm_meter_bDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
