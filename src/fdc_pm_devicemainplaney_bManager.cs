/*
 * Exercises the SqlSugar API for fdc_pm_devicemainplaney_b from top to bottom: id, list and
 * predicate reads, paged reads with a shared PageModel, and a transaction. It then runs insert,
 * update and delete calls in direct and builder form. All of it runs through the table client and
 * Db members that DbContext supplies, and only the page counts are written out.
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
///业务类fdc_pm_devicemainplaney_bManager
///
/// </summary>
public class fdc_pm_devicemainplaney_bManager : DbContext<fdc_pm_devicemainplaney_b>
{
    /// <summary>
    /// 该Demo用于初学者熟悉sqlsugar，生产环境请删除
    /// </summary>
    public void Study()
    {
        //demo1基本查询
        fdc_pm_devicemainplaney_bDb.GetById(1);
        fdc_pm_devicemainplaney_bDb.GetList();
        fdc_pm_devicemainplaney_bDb.GetList(it => true);
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        fdc_pm_devicemainplaney_bDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);
        // The randomly ordered query reuses page, so the PageCount printed next reflects this
        // second query.
        fdc_pm_devicemainplaney_bDb.GetPageList(it => true, page,it=>SqlFunc.GetRandom(), SqlSugar.OrderByType.Asc);
        Console.Write(page.PageCount);
        List<IConditionalModel> list = new List<IConditionalModel>();
        // Builds one equality condition on the first reflected property name; an entity with no
        // public properties would throw IndexOutOfRangeException here.
        list.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_devicemainplaney_b).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        fdc_pm_devicemainplaney_bDb.GetPageList(list, page, it => SqlFunc.GetRandom(), SqlSugar.OrderByType.Asc);
        fdc_pm_devicemainplaney_bDb.AsQueryable().Where(x => true).ToList();

        //演示事务
        var result= Db.Ado.UseTran(() =>
        {
            //not thing
        });
        _ = result.IsSuccess;

        //演示插入
         
        var insertModel = new fdc_pm_devicemainplaney_b ();
        var insertArray = new fdc_pm_devicemainplaney_b []{ insertModel };
        fdc_pm_devicemainplaney_bDb.Insert(insertModel);
        fdc_pm_devicemainplaney_bDb.InsertRange(insertArray);
        fdc_pm_devicemainplaney_bDb.InsertReturnIdentity(insertModel);
        fdc_pm_devicemainplaney_bDb.AsInsertable(insertModel).ExecuteCommand();
         

        //演示修改
         
        var updateModel = new fdc_pm_devicemainplaney_b ();
        // UpdateRange updates each array element by its primary key.
        var updateArray = new fdc_pm_devicemainplaney_b []{ updateModel };
        fdc_pm_devicemainplaney_bDb.Update(updateModel);
        fdc_pm_devicemainplaney_bDb.UpdateRange(updateArray);
        fdc_pm_devicemainplaney_bDb.AsUpdateable(updateModel).ExecuteCommand();
        
         

        //演示删除
         
        var deleteModel = new fdc_pm_devicemainplaney_b();
        // Delete with an entity removes the row matching that entity's primary key.
        fdc_pm_devicemainplaney_bDb.Delete(deleteModel);
        fdc_pm_devicemainplaney_bDb.DeleteById(1);
        fdc_pm_devicemainplaney_bDb.DeleteById(new int[] { 1,2});
        // Neither this delete nor the builder form below can remove a row, since it => false never
        // holds.
        fdc_pm_devicemainplaney_bDb.Delete(it => false);
        fdc_pm_devicemainplaney_bDb.AsDeleteable().Where(it => false).ExecuteCommand(); 
         
    }
}
