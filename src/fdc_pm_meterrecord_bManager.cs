/*
 * Lists in one Study method how fdc_pm_meterrecord_b data is handled with SqlSugar.
 * fdc_pm_meterrecord_bDb serves the lookups, the paged queries and every insert, update and
 * delete, while Db.Ado runs a transaction. Statements execute in source order against the
 * database. Results are discarded except pm.PageCount, which is printed twice because both paged
 * calls write into the same PageModel.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using Utils;

public class fdc_pm_meterrecord_bManager : DbContext<fdc_pm_meterrecord_b>
{
    public void Study()
    {
        //根据主键查询数据
        fdc_pm_meterrecord_bDb.GetById(1);
        //查询所有数据
        fdc_pm_meterrecord_bDb.GetList();
        //按条件查询数据
        fdc_pm_meterrecord_bDb.GetList(it =>true);

        //根据条件分页查询
        PageModel pm = new PageModel {  PageIndex = 1, PageSize = 2 };
        fdc_pm_meterrecord_bDb.GetPageList(it => true, pm);
        Console.Write(pm.PageCount);

        //根据条件分页查询排序
        fdc_pm_meterrecord_bDb.GetPageList(it => true, pm, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(pm.PageCount);

        //跟据条件分页查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName =typeof(fdc_pm_meterrecord_b).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });

        //根据条件分页查询排序
        fdc_pm_meterrecord_bDb.GetPageList(conModels, pm, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //查询表达式写法
        var list = fdc_pm_meterrecord_bDb.AsQueryable().Where(x=>true).ToList();

        //自定义操作
        var tranResult = Db.Ado.UseTran(() =>
        {
        });

        // 可以获取是否成功
        var success = tranResult.IsSuccess;

        //插入数据
        var model = new fdc_pm_meterrecord_b();
        // The array wraps the same instance as model, so InsertRange below sends that one object
        // again.
        var models = new fdc_pm_meterrecord_b[] { model };
        fdc_pm_meterrecord_bDb.Insert(model);
        fdc_pm_meterrecord_bDb.InsertRange(models);
        fdc_pm_meterrecord_bDb.InsertReturnIdentity(model);
        fdc_pm_meterrecord_bDb.AsInsertable(model).ExecuteCommand();

        //更新数据
        var upmodel = new fdc_pm_meterrecord_b();
        // upmodel keeps its default values, so Update and Updateable below match rows by its
        // default primary key.
        var upmodels = new fdc_pm_meterrecord_b[] { upmodel };
        fdc_pm_meterrecord_bDb.Update(upmodel);
        fdc_pm_meterrecord_bDb.UpdateRange(upmodels);
        fdc_pm_meterrecord_bDb.AsUpdateable(upmodel).ExecuteCommand();

        //删除数据
        var delmodel = new fdc_pm_meterrecord_b();
        fdc_pm_meterrecord_bDb.Delete(delmodel);
        fdc_pm_meterrecord_bDb.DeleteById(1);
        fdc_pm_meterrecord_bDb.DeleteById(new int[] { 1, 2 });
        fdc_pm_meterrecord_bDb.Delete(it=>false);
        // Deleteable with Where(it => false) builds a delete whose condition never holds, so
        // ExecuteCommand removes no rows.
        fdc_pm_meterrecord_bDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
