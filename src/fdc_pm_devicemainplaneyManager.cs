using Sugar.Enties;
using SqlSugar;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System;

using Utils;
using System.Collections.Generic;


/// <summary>
///业务类fdc_pm_devicemainplaneyManager
///
/// </summary>
public class fdc_pm_devicemainplaneyManager : DbContext<fdc_pm_devicemainplaney>
{
    /// <summary>
    /// 该Demo用于初学者熟悉sqlsugar，生产环境请删除
    /// </summary>
    public void Study()
    {
        //demo1基本查询
        fdc_pm_devicemainplaneyDb.GetById(1);
        fdc_pm_devicemainplaneyDb.GetList();
        fdc_pm_devicemainplaneyDb.GetList(it => true);
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        // The shared PageModel is filled with the total count here, and later paged calls
        // overwrite it.
        fdc_pm_devicemainplaneyDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);
        // A random order key gives no repeatable paging. Two calls for page 1 may return different
        // rows.
        fdc_pm_devicemainplaneyDb.GetPageList(it => true, page,it=>SqlFunc.GetRandom(), SqlSugar.OrderByType.Asc);
        Console.Write(page.PageCount);
        List<IConditionalModel> list = new List<IConditionalModel>();
        // GetProperties has no defined order in .NET, so the column named by index 0 can differ.
        // The value "1" is a string.
        list.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_devicemainplaney).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        fdc_pm_devicemainplaneyDb.GetPageList(list, page, it => SqlFunc.GetRandom(), SqlSugar.OrderByType.Asc);
        fdc_pm_devicemainplaneyDb.AsQueryable().Where(x => true).ToList();

        //演示事务
        var result= Db.Ado.UseTran(() =>
        {
            //not thing
        });
        // A failed transaction is rolled back and shows up only as IsSuccess false, not as an
        // exception.
        _ = result.IsSuccess;

        //演示插入
         
        var listInsert = new fdc_pm_devicemainplaney ();
        var listInsertArray = new fdc_pm_devicemainplaney []{ listInsert };
        fdc_pm_devicemainplaneyDb.Insert(listInsert);
        fdc_pm_devicemainplaneyDb.InsertRange(listInsertArray);
        // This is the third insert of the same entity. The call returns the identity value the
        // database generated.
        fdc_pm_devicemainplaneyDb.InsertReturnIdentity(listInsert);
        fdc_pm_devicemainplaneyDb.AsInsertable(listInsert).ExecuteCommand();
         

        //演示修改
         
        var listUpdate = new fdc_pm_devicemainplaney ();
        var listUpdateArray = new fdc_pm_devicemainplaney []{ listUpdate };
        // Update targets rows by primary key, so with an unset key it matches the row holding the
        // default key value.
        fdc_pm_devicemainplaneyDb.Update(listUpdate);
        fdc_pm_devicemainplaneyDb.UpdateRange(listUpdateArray);
        fdc_pm_devicemainplaneyDb.AsUpdateable(listUpdate).ExecuteCommand();
        
         

        //演示删除
         
        var listDelete = new fdc_pm_devicemainplaney();
        fdc_pm_devicemainplaneyDb.Delete(listDelete);
        fdc_pm_devicemainplaneyDb.DeleteById(1);
        // Each array element is a primary-key value, so rows 1 and 2 are removed in one command.
        fdc_pm_devicemainplaneyDb.DeleteById(new int[] { 1,2});
        fdc_pm_devicemainplaneyDb.Delete(it => false);
        fdc_pm_devicemainplaneyDb.AsDeleteable().Where(it => false).ExecuteCommand(); 
         
    }
}
