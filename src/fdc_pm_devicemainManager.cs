/*
 * Exercises SqlSugar against the fdc_pm_devicemain entity in a fixed order: plain and filtered
 * reads, three paged reads sharing one PageModel, an empty transaction, then insert, update and
 * delete calls. The table client and Db come from the DbContext base class, and no call's return
 * value is used.
 */
using Sugar.Enties;
using SqlSugar;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System;

using Utils;
using System.Collections.Generic;


/// <summary>
///业务类fdc_pm_devicemainManager
///
/// </summary>
public class fdc_pm_devicemainManager : DbContext<fdc_pm_devicemain>
{
    /// <summary>
    /// 该Demo用于初学者熟悉sqlsugar，生产环境请删除
    /// </summary>
    public void Study()
    {
        //demo1基本查询
        fdc_pm_devicemainDb.GetById(1);
        fdc_pm_devicemainDb.GetList();
        // it => true keeps every row, so this returns the same rows as GetList() above.
        fdc_pm_devicemainDb.GetList(it => true);
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        fdc_pm_devicemainDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);
        // Random ordering via SqlFunc.GetRandom means two runs may return different rows for the
        // same page 1.
        fdc_pm_devicemainDb.GetPageList(it => true, page,it=>SqlFunc.GetRandom(), SqlSugar.OrderByType.Asc);
        Console.Write(page.PageCount);
        List<IConditionalModel> list = new List<IConditionalModel>();
        list.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_devicemain).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        fdc_pm_devicemainDb.GetPageList(list, page, it => SqlFunc.GetRandom(), SqlSugar.OrderByType.Asc);
        fdc_pm_devicemainDb.AsQueryable().Where(x => true).ToList();

        //演示事务
        var result= Db.Ado.UseTran(() =>
        {
            //not thing
        });
        _ = result.IsSuccess;

        //演示插入
         
        var insertModel = new fdc_pm_devicemain ();
        var insertArray = new fdc_pm_devicemain []{ insertModel };
        fdc_pm_devicemainDb.Insert(insertModel);
        fdc_pm_devicemainDb.InsertRange(insertArray);
        // InsertReturnIdentity hands back the database-generated identity, which is discarded
        // here.
        fdc_pm_devicemainDb.InsertReturnIdentity(insertModel);
        fdc_pm_devicemainDb.AsInsertable(insertModel).ExecuteCommand();
         

        //演示修改
         
        var updateModel = new fdc_pm_devicemain ();
        var updateArray = new fdc_pm_devicemain []{ updateModel };
        // Update finds the row by the primary key of updateModel, which still holds the values of
        // a newly constructed object.
        fdc_pm_devicemainDb.Update(updateModel);
        fdc_pm_devicemainDb.UpdateRange(updateArray);
        fdc_pm_devicemainDb.AsUpdateable(updateModel).ExecuteCommand();
        
         

        //演示删除
         
        var deleteModel = new fdc_pm_devicemain();
        fdc_pm_devicemainDb.Delete(deleteModel);
        fdc_pm_devicemainDb.DeleteById(1);
        // Deletes the rows whose primary key is 1 or 2.
        fdc_pm_devicemainDb.DeleteById(new int[] { 1,2});
        fdc_pm_devicemainDb.Delete(it => false);
        fdc_pm_devicemainDb.AsDeleteable().Where(it => false).ExecuteCommand(); 
         
    }
}
