/*
 * Shows, for the fdc_pm_devicemainplanem_b entity, how SqlSugar reads, pages, wraps work in a
 * transaction, inserts, updates and deletes. Each call goes straight to the table client or Db
 * inherited from DbContext. page is the only object whose state is carried from one call to the
 * next, and its count is printed twice.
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
///业务类fdc_pm_devicemainplanem_bManager
///
/// </summary>
public class fdc_pm_devicemainplanem_bManager : DbContext<fdc_pm_devicemainplanem_b>
{
    /// <summary>
    /// 该Demo用于初学者熟悉sqlsugar，生产环境请删除
    /// </summary>
    public void Study()
    {
        //demo1基本查询
        fdc_pm_devicemainplanem_bDb.GetById(1);
        // Reads all rows without a filter.
        fdc_pm_devicemainplanem_bDb.GetList();
        fdc_pm_devicemainplanem_bDb.GetList(it => true);
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        fdc_pm_devicemainplanem_bDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);
        fdc_pm_devicemainplanem_bDb.GetPageList(it => true, page,it=>SqlFunc.GetRandom(), SqlSugar.OrderByType.Asc);
        Console.Write(page.PageCount);
        // A condition list lets the filter be built from a field name and value at run time rather
        // than from a lambda.
        List<IConditionalModel> list = new List<IConditionalModel>();
        list.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_devicemainplanem_b).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        fdc_pm_devicemainplanem_bDb.GetPageList(list, page, it => SqlFunc.GetRandom(), SqlSugar.OrderByType.Asc);
        fdc_pm_devicemainplanem_bDb.AsQueryable().Where(x => true).ToList();

        //演示事务
        var result= Db.Ado.UseTran(() =>
        {
            //not thing
        });
        // IsSuccess would be false if the transaction had rolled back after an exception; the
        // value is only read and dropped.
        _ = result.IsSuccess;

        //演示插入
         
        var insertModel = new fdc_pm_devicemainplanem_b ();
        var insertArray = new fdc_pm_devicemainplanem_b []{ insertModel };
        fdc_pm_devicemainplanem_bDb.Insert(insertModel);
        // Inserts each element of insertArray, here just insertModel.
        fdc_pm_devicemainplanem_bDb.InsertRange(insertArray);
        fdc_pm_devicemainplanem_bDb.InsertReturnIdentity(insertModel);
        fdc_pm_devicemainplanem_bDb.AsInsertable(insertModel).ExecuteCommand();
         

        //演示修改
         
        var updateModel = new fdc_pm_devicemainplanem_b ();
        var updateArray = new fdc_pm_devicemainplanem_b []{ updateModel };
        fdc_pm_devicemainplanem_bDb.Update(updateModel);
        fdc_pm_devicemainplanem_bDb.UpdateRange(updateArray);
        fdc_pm_devicemainplanem_bDb.AsUpdateable(updateModel).ExecuteCommand();
        
         

        //演示删除
         
        var deleteModel = new fdc_pm_devicemainplanem_b();
        fdc_pm_devicemainplanem_bDb.Delete(deleteModel);
        fdc_pm_devicemainplanem_bDb.DeleteById(1);
        // DeleteById with an array removes rows whose primary key is 1 or 2; ids with no row are
        // simply not matched.
        fdc_pm_devicemainplanem_bDb.DeleteById(new int[] { 1,2});
        fdc_pm_devicemainplanem_bDb.Delete(it => false);
        fdc_pm_devicemainplanem_bDb.AsDeleteable().Where(it => false).ExecuteCommand(); 
         
    }
}
