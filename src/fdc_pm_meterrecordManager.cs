/*
 * Collects in one Study method the SqlSugar operations for fdc_pm_meterrecord: queries and paging
 * through fdc_pm_meterrecordDb, a transaction through Db.Ado, and the insert, update and delete
 * forms at the end. Each call runs against the database in the order written and its result is
 * thrown away. The single PageModel pm is shared by all the paged queries and carries the count
 * that the console prints.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using Utils;

public class fdc_pm_meterrecordManager : DbContext<fdc_pm_meterrecord>
{
    public void Study()
    {
        //根据主键查询数据
        fdc_pm_meterrecordDb.GetById(1);
        //查询所有数据
        fdc_pm_meterrecordDb.GetList();
        //按条件查询数据
        fdc_pm_meterrecordDb.GetList(it =>true);

        //根据条件分页查询
        PageModel pm = new PageModel {  PageIndex = 1, PageSize = 2 };
        fdc_pm_meterrecordDb.GetPageList(it => true, pm);
        Console.Write(pm.PageCount);

        //根据条件分页查询排序
        fdc_pm_meterrecordDb.GetPageList(it => true, pm, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(pm.PageCount);

        //跟据条件分页查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        // With ConditionalType.Equal and FieldValue "1", only rows whose first reflected property
        // equals "1" pass into the paged query below.
        conModels.Add(new ConditionalModel() { FieldName =typeof(fdc_pm_meterrecord).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });

        //根据条件分页查询排序
        fdc_pm_meterrecordDb.GetPageList(conModels, pm, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //查询表达式写法
        var list = fdc_pm_meterrecordDb.AsQueryable().Where(x=>true).ToList();

        //自定义操作
        var tranResult = Db.Ado.UseTran(() =>
        {
        });

        // 可以获取是否成功
        var success = tranResult.IsSuccess;

        //插入数据
        var model = new fdc_pm_meterrecord();
        var models = new fdc_pm_meterrecord[] { model };
        fdc_pm_meterrecordDb.Insert(model);
        fdc_pm_meterrecordDb.InsertRange(models);
        // InsertReturnIdentity gives back the identity value of the inserted row, and that value
        // is not kept.
        fdc_pm_meterrecordDb.InsertReturnIdentity(model);
        fdc_pm_meterrecordDb.AsInsertable(model).ExecuteCommand();

        //更新数据
        var upmodel = new fdc_pm_meterrecord();
        var upmodels = new fdc_pm_meterrecord[] { upmodel };
        // Update matches the row by the primary key of upmodel, which holds its default value
        // here.
        fdc_pm_meterrecordDb.Update(upmodel);
        fdc_pm_meterrecordDb.UpdateRange(upmodels);
        fdc_pm_meterrecordDb.AsUpdateable(upmodel).ExecuteCommand();

        //删除数据
        var delmodel = new fdc_pm_meterrecord();
        fdc_pm_meterrecordDb.Delete(delmodel);
        fdc_pm_meterrecordDb.DeleteById(1);
        fdc_pm_meterrecordDb.DeleteById(new int[] { 1, 2 });
        fdc_pm_meterrecordDb.Delete(it=>false);
        fdc_pm_meterrecordDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
