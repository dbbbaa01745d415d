/*
 * Runs a fixed sequence of SqlSugar calls on the fdc_pm_devicemainplaney entity: lookups by id and
 * predicate, three paged queries and an empty transaction. It then inserts, updates and deletes
 * newly constructed entity objects. The table client and Db come from DbContext, and the method
 * keeps none of the results.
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
        // Loads the whole table; GetList(it => true) on the next line yields the same rows.
        fdc_pm_devicemainplaneyDb.GetList();
        fdc_pm_devicemainplaneyDb.GetList(it => true);
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        // First page, two rows per page; the count written into page is printed on the next line.
        fdc_pm_devicemainplaneyDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);
        fdc_pm_devicemainplaneyDb.GetPageList(it => true, page,it=>SqlFunc.GetRandom(), SqlSugar.OrderByType.Asc);
        Console.Write(page.PageCount);
        List<IConditionalModel> list = new List<IConditionalModel>();
        // FieldValue is passed as the string "1" against the first property reflection reports,
        // whatever that property's type.
        list.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_devicemainplaney).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        fdc_pm_devicemainplaneyDb.GetPageList(list, page, it => SqlFunc.GetRandom(), SqlSugar.OrderByType.Asc);
        fdc_pm_devicemainplaneyDb.AsQueryable().Where(x => true).ToList();

        //演示事务
        var result= Db.Ado.UseTran(() =>
        {
            //not thing
        });
        _ = result.IsSuccess;

        //演示插入
         
        var insertModel = new fdc_pm_devicemainplaney ();
        var insertArray = new fdc_pm_devicemainplaney []{ insertModel };
        fdc_pm_devicemainplaneyDb.Insert(insertModel);
        fdc_pm_devicemainplaneyDb.InsertRange(insertArray);
        fdc_pm_devicemainplaneyDb.InsertReturnIdentity(insertModel);
        // Runs the insert through the builder API; the same insertModel has already gone through
        // three inserts above.
        fdc_pm_devicemainplaneyDb.AsInsertable(insertModel).ExecuteCommand();
         

        //演示修改
         
        var updateModel = new fdc_pm_devicemainplaney ();
        var updateArray = new fdc_pm_devicemainplaney []{ updateModel };
        fdc_pm_devicemainplaneyDb.Update(updateModel);
        fdc_pm_devicemainplaneyDb.UpdateRange(updateArray);
        fdc_pm_devicemainplaneyDb.AsUpdateable(updateModel).ExecuteCommand();
        
         

        //演示删除
         
        var deleteModel = new fdc_pm_devicemainplaney();
        fdc_pm_devicemainplaneyDb.Delete(deleteModel);
        // Deletes the row whose primary key equals 1, if there is one.
        fdc_pm_devicemainplaneyDb.DeleteById(1);
        fdc_pm_devicemainplaneyDb.DeleteById(new int[] { 1,2});
        fdc_pm_devicemainplaneyDb.Delete(it => false);
        fdc_pm_devicemainplaneyDb.AsDeleteable().Where(it => false).ExecuteCommand(); 
         
    }
}
