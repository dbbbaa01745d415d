/*
 * Walks through one SqlSugar call of each kind on fdc_pm_devicemain_b: reads by id, list and
 * predicate, paging, a transaction, then inserting, updating and deleting entity instances. Data
 * flows one way, from new entity objects to the table client inherited from DbContext. Nothing the
 * calls return is kept except the page count printed to the console.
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
///业务类fdc_pm_devicemain_bManager
///
/// </summary>
public class fdc_pm_devicemain_bManager : DbContext<fdc_pm_devicemain_b>
{
    /// <summary>
    /// 该Demo用于初学者熟悉sqlsugar，生产环境请删除
    /// </summary>
    public void Study()
    {
        //demo1基本查询
        fdc_pm_devicemain_bDb.GetById(1);
        // GetList with no argument loads every row of the table into memory.
        fdc_pm_devicemain_bDb.GetList();
        fdc_pm_devicemain_bDb.GetList(it => true);
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        fdc_pm_devicemain_bDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);
        fdc_pm_devicemain_bDb.GetPageList(it => true, page,it=>SqlFunc.GetRandom(), SqlSugar.OrderByType.Asc);
        Console.Write(page.PageCount);
        List<IConditionalModel> list = new List<IConditionalModel>();
        list.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_devicemain_b).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        // Same paged query as above, but filtered by the condition list built at run time instead
        // of a lambda, so the column is chosen by name.
        fdc_pm_devicemain_bDb.GetPageList(list, page, it => SqlFunc.GetRandom(), SqlSugar.OrderByType.Asc);
        fdc_pm_devicemain_bDb.AsQueryable().Where(x => true).ToList();

        //演示事务
        var result= Db.Ado.UseTran(() =>
        {
            //not thing
        });
        _ = result.IsSuccess;

        //演示插入
         
        var insertModel = new fdc_pm_devicemain_b ();
        // InsertRange takes this one-element array, inserting a single row per call.
        var insertArray = new fdc_pm_devicemain_b []{ insertModel };
        fdc_pm_devicemain_bDb.Insert(insertModel);
        fdc_pm_devicemain_bDb.InsertRange(insertArray);
        fdc_pm_devicemain_bDb.InsertReturnIdentity(insertModel);
        fdc_pm_devicemain_bDb.AsInsertable(insertModel).ExecuteCommand();
         

        //演示修改
         
        var updateModel = new fdc_pm_devicemain_b ();
        var updateArray = new fdc_pm_devicemain_b []{ updateModel };
        fdc_pm_devicemain_bDb.Update(updateModel);
        fdc_pm_devicemain_bDb.UpdateRange(updateArray);
        fdc_pm_devicemain_bDb.AsUpdateable(updateModel).ExecuteCommand();
        
         

        //演示删除
         
        var deleteModel = new fdc_pm_devicemain_b();
        fdc_pm_devicemain_bDb.Delete(deleteModel);
        fdc_pm_devicemain_bDb.DeleteById(1);
        fdc_pm_devicemain_bDb.DeleteById(new int[] { 1,2});
        fdc_pm_devicemain_bDb.Delete(it => false);
        // AsDeleteable builds the delete; with Where(it => false) its ExecuteCommand affects 0
        // rows.
        fdc_pm_devicemain_bDb.AsDeleteable().Where(it => false).ExecuteCommand(); 
         
    }
}
