/*
 * Runs a fixed sequence of SqlSugar operations on the fdc_pm_revfare_del entity through the
 * fdc_pm_revfare_delDb member of the DbContext base. The sequence is lookup by id, lists, paged
 * queries, a queryable, an empty transaction, then inserts, updates and deletes. Study takes no
 * arguments and returns nothing. Apart from the two page counts written to the console, results
 * are dropped or left in locals. The three paged queries share one PageModel, so they all ask for
 * the same page and size.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

public class fdc_pm_revfare_delManager : DbContext<fdc_pm_revfare_del>
{
    public void Study()
    {
        base.fdc_pm_revfare_delDb.GetById(1);
        base.fdc_pm_revfare_delDb.GetList();
        base.fdc_pm_revfare_delDb.GetList(it => true);

        // This asks for the first page of at most two rows. Because p is an object, whatever each
        // paging call stores in it is what the next Console.Write prints.
        var p = new PageModel { PageIndex = 1, PageSize = 2 };
        base.fdc_pm_revfare_delDb.GetPageList(it => true, p);
        Console.Write(p.PageCount);
        base.fdc_pm_revfare_delDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(p.PageCount);
        var list = new List<IConditionalModel>();
        // The filter column is whichever property reflection lists first for the entity type,
        // compared for equality with the string "1". An entity with no public properties would
        // make the [0] index throw IndexOutOfRangeException.
        list.Add(new ConditionalModel { FieldName = typeof(fdc_pm_revfare_del).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        base.fdc_pm_revfare_delDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
        ////////Query//////////////////// 
        base.fdc_pm_revfare_delDb.AsQueryable().Where(x => true).ToList();

        //Tran
        var isSuccess = base.Db.Ado.UseTran(() =>
        {
        }).IsSuccess;


        var insertData = new fdc_pm_revfare_del();//单个实体
        var insertList = new fdc_pm_revfare_del[] { insertData };//批量实体
        //Insert     
        base.fdc_pm_revfare_delDb.Insert(insertData);
        base.fdc_pm_revfare_delDb.InsertRange(insertList);
        base.fdc_pm_revfare_delDb.InsertReturnIdentity(insertData);
        base.fdc_pm_revfare_delDb.AsInsertable(insertData).ExecuteCommand();
        //Update
        var updateData = new fdc_pm_revfare_del();//单个实体
        var updateList = new fdc_pm_revfare_del[] { updateData };//批量实体
        base.fdc_pm_revfare_delDb.Update(updateData);
        base.fdc_pm_revfare_delDb.UpdateRange(updateList);
        base.fdc_pm_revfare_delDb.AsUpdateable(updateData).ExecuteCommand();
        //Delete
        var deleteData = new fdc_pm_revfare_del();//单个实体
        base.fdc_pm_revfare_delDb.Delete(deleteData);
        base.fdc_pm_revfare_delDb.DeleteById(1);
        base.fdc_pm_revfare_delDb.DeleteById(new[] { 1, 2 });
        // A predicate of false matches no row, so this call and the Deleteable chain below run a
        // delete that removes nothing.
        base.fdc_pm_revfare_delDb.Delete(it => false);
        base.fdc_pm_revfare_delDb.AsDeleteable().Where(it => false).ExecuteCommand();

    }
}
