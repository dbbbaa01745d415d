/*
 * Demonstrates SqlSugar operations on fdc_pm_devicemainplanem in sequence: queries, paged queries
 * that report a count through a shared PageModel, and a transaction wrapper. It then runs the
 * insert, update and delete APIs in both direct and builder form. Everything goes through the
 * table client and Db members inherited from DbContext, and return values are ignored.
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
///业务类fdc_pm_devicemainplanemManager
///
/// </summary>
public class fdc_pm_devicemainplanemManager : DbContext<fdc_pm_devicemainplanem>
{
    /// <summary>
    /// 该Demo用于初学者熟悉sqlsugar，生产环境请删除
    /// </summary>
    public void Study()
    {
        //demo1基本查询
        fdc_pm_devicemainplanemDb.GetById(1);
        fdc_pm_devicemainplanemDb.GetList();
        fdc_pm_devicemainplanemDb.GetList(it => true);
        // One PageModel serves all three paged calls below; each writes its own count into it.
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        fdc_pm_devicemainplanemDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);
        fdc_pm_devicemainplanemDb.GetPageList(it => true, page,it=>SqlFunc.GetRandom(), SqlSugar.OrderByType.Asc);
        Console.Write(page.PageCount);
        List<IConditionalModel> list = new List<IConditionalModel>();
        list.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_devicemainplanem).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        fdc_pm_devicemainplanemDb.GetPageList(list, page, it => SqlFunc.GetRandom(), SqlSugar.OrderByType.Asc);
        // AsQueryable starts a query builder; Where(x => true) adds no filter, so ToList reads the
        // whole table.
        fdc_pm_devicemainplanemDb.AsQueryable().Where(x => true).ToList();

        //演示事务
        var result= Db.Ado.UseTran(() =>
        {
            //not thing
        });
        _ = result.IsSuccess;

        //演示插入
         
        var insertModel = new fdc_pm_devicemainplanem ();
        var insertArray = new fdc_pm_devicemainplanem []{ insertModel };
        fdc_pm_devicemainplanemDb.Insert(insertModel);
        fdc_pm_devicemainplanemDb.InsertRange(insertArray);
        fdc_pm_devicemainplanemDb.InsertReturnIdentity(insertModel);
        // AsInsertable is the builder form of Insert; ExecuteCommand runs it and returns the
        // affected row count.
        fdc_pm_devicemainplanemDb.AsInsertable(insertModel).ExecuteCommand();
         

        //演示修改
         
        var updateModel = new fdc_pm_devicemainplanem ();
        var updateArray = new fdc_pm_devicemainplanem []{ updateModel };
        fdc_pm_devicemainplanemDb.Update(updateModel);
        fdc_pm_devicemainplanemDb.UpdateRange(updateArray);
        // Builder form of Update, again keyed on the primary key of updateModel.
        fdc_pm_devicemainplanemDb.AsUpdateable(updateModel).ExecuteCommand();
        
         

        //演示删除
         
        var deleteModel = new fdc_pm_devicemainplanem();
        fdc_pm_devicemainplanemDb.Delete(deleteModel);
        fdc_pm_devicemainplanemDb.DeleteById(1);
        fdc_pm_devicemainplanemDb.DeleteById(new int[] { 1,2});
        // A delete by predicate; it => false is never true, so no row is removed.
        fdc_pm_devicemainplanemDb.Delete(it => false);
        fdc_pm_devicemainplanemDb.AsDeleteable().Where(it => false).ExecuteCommand(); 
         
    }
}
