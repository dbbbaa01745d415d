/*
 * Steps through SqlSugar reads, paging, a transaction and writes for the fdc_pm_vehicle entity
 * using the fdc_pm_vehicleDb member of its DbContext base. The calls run strictly in written
 * order. PageModel p is shared by the three paged queries, and its PageCount is printed after the
 * first two. Inserts, updates and deletes use new, default-valued fdc_pm_vehicle instances.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

public class fdc_pm_vehicleManager : DbContext<fdc_pm_vehicle>
{
    public void Study()
    {
        base.fdc_pm_vehicleDb.GetById(1);
        base.fdc_pm_vehicleDb.GetList();
        base.fdc_pm_vehicleDb.GetList(it => true);

        var p = new PageModel { PageIndex = 1, PageSize = 2 };
        // The console output on the next line shows whatever this call stored in p.PageCount.
        base.fdc_pm_vehicleDb.GetPageList(it => true, p);
        Console.Write(p.PageCount);
        base.fdc_pm_vehicleDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(p.PageCount);
        var list = new List<IConditionalModel>();
        list.Add(new ConditionalModel { FieldName = typeof(fdc_pm_vehicle).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        base.fdc_pm_vehicleDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        ////////Query//////////////////// 
        base.fdc_pm_vehicleDb.AsQueryable().Where(x => true).ToList();

        //Tran
        var isSuccess = base.Db.Ado.UseTran(() =>
        {
        }).IsSuccess;


        // This one instance is handed to Insert, InsertRange (through insertList),
        // InsertReturnIdentity and AsInsertable in turn.
        var insertData = new fdc_pm_vehicle();//单个实体
        var insertList = new fdc_pm_vehicle[] { insertData };//批量实体
        //Insert     
        base.fdc_pm_vehicleDb.Insert(insertData);
        base.fdc_pm_vehicleDb.InsertRange(insertList);
        base.fdc_pm_vehicleDb.InsertReturnIdentity(insertData);
        base.fdc_pm_vehicleDb.AsInsertable(insertData).ExecuteCommand();
        //Update
        var updateData = new fdc_pm_vehicle();//单个实体
        var updateList = new fdc_pm_vehicle[] { updateData };//批量实体
        base.fdc_pm_vehicleDb.Update(updateData);
        base.fdc_pm_vehicleDb.UpdateRange(updateList);
        base.fdc_pm_vehicleDb.AsUpdateable(updateData).ExecuteCommand();
        //Delete
        var deleteData = new fdc_pm_vehicle();//单个实体
        base.fdc_pm_vehicleDb.Delete(deleteData);
        base.fdc_pm_vehicleDb.DeleteById(1);
        base.fdc_pm_vehicleDb.DeleteById(new[] { 1, 2 });
        base.fdc_pm_vehicleDb.Delete(it => false);
        // The false condition excludes every row, so this Deleteable run, like Delete(it => false)
        // before it, deletes nothing.
        base.fdc_pm_vehicleDb.AsDeleteable().Where(it => false).ExecuteCommand();

    }
}
