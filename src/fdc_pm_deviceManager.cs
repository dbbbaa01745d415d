/*
 * Runs one example of each kind of SqlSugar call against the fdc_pm_device entity: reads, paging,
 * a transaction, inserts, updates and deletes. It goes through the table client and Db object
 * inherited from DbContext. Results are thrown away, so the method changes only the rows its
 * insert, update and delete calls touch.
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
///业务类fdc_pm_deviceManager
///
/// </summary>
public class fdc_pm_deviceManager : DbContext<fdc_pm_device>
{
    /// <summary>
    /// 该Demo用于初学者熟悉sqlsugar，生产环境请删除
    /// </summary>
    public void Study()
    {
        //demo1基本查询
        fdc_pm_deviceDb.GetById(1);
        fdc_pm_deviceDb.GetList();
        fdc_pm_deviceDb.GetList(it => true);
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        // GetPageList writes a count back into page, which is why PageCount is printed after the
        // call; page asks for page 1 with 2 rows.
        fdc_pm_deviceDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);
        fdc_pm_deviceDb.GetPageList(it => true, page,it=>SqlFunc.GetRandom(), SqlSugar.OrderByType.Asc);
        Console.Write(page.PageCount);
        List<IConditionalModel> list = new List<IConditionalModel>();
        // The field name is the first property reflection returns, matched against the string "1".
        list.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_device).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        fdc_pm_deviceDb.GetPageList(list, page, it => SqlFunc.GetRandom(), SqlSugar.OrderByType.Asc);
        fdc_pm_deviceDb.AsQueryable().Where(x => true).ToList();

        //演示事务
        var result= Db.Ado.UseTran(() =>
        {
            //not thing
        });
        // UseTran commits the empty action; had the action thrown, it would roll back and return
        // IsSuccess false.
        _ = result.IsSuccess;

        //演示插入
         
        var insertModel = new fdc_pm_device ();
        var insertArray = new fdc_pm_device []{ insertModel };
        fdc_pm_deviceDb.Insert(insertModel);
        fdc_pm_deviceDb.InsertRange(insertArray);
        fdc_pm_deviceDb.InsertReturnIdentity(insertModel);
        fdc_pm_deviceDb.AsInsertable(insertModel).ExecuteCommand();
         

        //演示修改
         
        var updateModel = new fdc_pm_device ();
        var updateArray = new fdc_pm_device []{ updateModel };
        fdc_pm_deviceDb.Update(updateModel);
        fdc_pm_deviceDb.UpdateRange(updateArray);
        fdc_pm_deviceDb.AsUpdateable(updateModel).ExecuteCommand();
        
         

        //演示删除
         
        var deleteModel = new fdc_pm_device();
        fdc_pm_deviceDb.Delete(deleteModel);
        fdc_pm_deviceDb.DeleteById(1);
        fdc_pm_deviceDb.DeleteById(new int[] { 1,2});
        // it => false matches no row, so this delete and the next remove nothing.
        fdc_pm_deviceDb.Delete(it => false);
        fdc_pm_deviceDb.AsDeleteable().Where(it => false).ExecuteCommand(); 
         
    }
}
