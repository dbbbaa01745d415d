/*
 * Calls a set of SqlSugar repository operations on the fdc_pm_voucher entity via the
 * fdc_pm_voucherDb member inherited from DbContext. Study moves from reads and paging through a
 * queryable and an empty transaction to inserts, updates and deletes. The writes act on new
 * instances with default values. One PageModel serves all three paged queries, and only its page
 * count is printed.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

public class fdc_pm_voucherManager : DbContext<fdc_pm_voucher>
{
    public void Study()
    {
        base.fdc_pm_voucherDb.GetById(1);
        base.fdc_pm_voucherDb.GetList();
        base.fdc_pm_voucherDb.GetList(it => true);

        // PageSize 2 caps each paged result at two rows, and PageIndex 1 selects the first page.
        var p = new PageModel { PageIndex = 1, PageSize = 2 };
        base.fdc_pm_voucherDb.GetPageList(it => true, p);
        Console.Write(p.PageCount);
        base.fdc_pm_voucherDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(p.PageCount);
        var list = new List<IConditionalModel>();
        // The dynamic condition names the first reflected property of fdc_pm_voucher. It uses
        // Equal with the value "1" supplied as a string.
        list.Add(new ConditionalModel { FieldName = typeof(fdc_pm_voucher).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        base.fdc_pm_voucherDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        ////////Query//////////////////// 
        base.fdc_pm_voucherDb.AsQueryable().Where(x => true).ToList();

        //Tran
        var isSuccess = base.Db.Ado.UseTran(() =>
        {
        }).IsSuccess;


        var insertData = new fdc_pm_voucher();//单个实体
        var insertList = new fdc_pm_voucher[] { insertData };//批量实体
        //Insert     
        base.fdc_pm_voucherDb.Insert(insertData);
        base.fdc_pm_voucherDb.InsertRange(insertList);
        base.fdc_pm_voucherDb.InsertReturnIdentity(insertData);
        base.fdc_pm_voucherDb.AsInsertable(insertData).ExecuteCommand();
        //Update
        var updateData = new fdc_pm_voucher();//单个实体
        var updateList = new fdc_pm_voucher[] { updateData };//批量实体
        // updateData is default-constructed, so the update sends default property values for
        // whichever row it identifies.
        base.fdc_pm_voucherDb.Update(updateData);
        base.fdc_pm_voucherDb.UpdateRange(updateList);
        base.fdc_pm_voucherDb.AsUpdateable(updateData).ExecuteCommand();
        //Delete
        var deleteData = new fdc_pm_voucher();//单个实体
        base.fdc_pm_voucherDb.Delete(deleteData);
        base.fdc_pm_voucherDb.DeleteById(1);
        // Passing an array deletes by several ids at once; ids 1 and 2 here.
        base.fdc_pm_voucherDb.DeleteById(new[] { 1, 2 });
        base.fdc_pm_voucherDb.Delete(it => false);
        base.fdc_pm_voucherDb.AsDeleteable().Where(it => false).ExecuteCommand();

    }
}
