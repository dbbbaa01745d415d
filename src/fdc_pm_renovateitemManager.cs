/*
 * Drives fdc_pm_renovateitem through a chain of SqlSugar operations using the inherited
 * fdc_pm_renovateitemDb member and Db. The chain reads by id and condition and pages the results,
 * then opens an empty transaction. It then inserts, updates and deletes default-constructed
 * objects. All steps run against the live database in order, with no result kept.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq;
using Utils;


public class fdc_pm_renovateitemManager : DbContext<fdc_pm_renovateitem>
{
       
    public void Study()
    {
        fdc_pm_renovateitemDb.GetById(1);
        fdc_pm_renovateitemDb.GetList();
        fdc_pm_renovateitemDb.GetList(it => true);
        // Each of the three paged calls writes its totals into this one page object, so the last
        // call's values win.
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        fdc_pm_renovateitemDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);//扩展返回总页数

        // SqlFunc.GetRandom() as the sort key shuffles row order on each execution.
        fdc_pm_renovateitemDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(page.PageCount);//扩展返回总页数
        List<IConditionalModel> list = new List<IConditionalModel>();

        list.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_renovateitem).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });//id=1
        fdc_pm_renovateitemDb.GetPageList(list, page, it => SqlFunc.GetRandom(), OrderByType.Asc);



        //db方式
        fdc_pm_renovateitemDb.AsQueryable().Where(x => true).ToList();
        // Only the transaction wrapper is tested, since the action passed to UseTran does nothing.
        _ = Db.Ado.UseTran(() => { }).IsSuccess;
        fdc_pm_renovateitem data = new fdc_pm_renovateitem();
        fdc_pm_renovateitem[] listDatas = new fdc_pm_renovateitem[] { data };
        fdc_pm_renovateitemDb.Insert(data);
        fdc_pm_renovateitemDb.InsertRange(listDatas);
        fdc_pm_renovateitemDb.InsertReturnIdentity(data);
        fdc_pm_renovateitemDb.AsInsertable(data).ExecuteCommand();


        fdc_pm_renovateitem data2 = new fdc_pm_renovateitem();
        fdc_pm_renovateitem[] listDatas2 = new fdc_pm_renovateitem[] { data2 };
        // Update and UpdateRange write every column of a fresh object to the row matching its
        // default key.
        fdc_pm_renovateitemDb.Update(data2);
        fdc_pm_renovateitemDb.UpdateRange(listDatas2);
        fdc_pm_renovateitemDb.AsUpdateable(data2).ExecuteCommand();
        fdc_pm_renovateitem data3 = new fdc_pm_renovateitem();
        fdc_pm_renovateitemDb.Delete(data3);
        fdc_pm_renovateitemDb.DeleteById(1);
        fdc_pm_renovateitemDb.DeleteById(new int[] { 1, 2 });
        // With a false condition, no row qualifies for deletion here or on the following line.
        fdc_pm_renovateitemDb.Delete(it => false);
        fdc_pm_renovateitemDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
