/*
 * Calls SqlSugar query and write methods in a set order on fdc_pm_receiadjust_b, reached through
 * the inherited fdc_pm_receiadjust_bDb member and Db. Query results and affected-row counts are
 * thrown away, and only the page counts from the paged calls are written out. Each insert, update
 * and delete acts directly on the table with default-constructed objects.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq;
using Utils;


public class fdc_pm_receiadjust_bManager : DbContext<fdc_pm_receiadjust_b>
{
       
    public void Study()
    {
        fdc_pm_receiadjust_bDb.GetById(1);
        fdc_pm_receiadjust_bDb.GetList();
        fdc_pm_receiadjust_bDb.GetList(it => true);
        // The same page object carries PageIndex 1 and PageSize 2 into every paged query and
        // receives each new count back.
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        fdc_pm_receiadjust_bDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);//扩展返回总页数

        fdc_pm_receiadjust_bDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(page.PageCount);//扩展返回总页数
        List<IConditionalModel> list = new List<IConditionalModel>();

        // A condition list is the untyped alternative to a lambda filter. Its field is named by
        // the first property reflection returns.
        list.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_receiadjust_b).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });//id=1
        fdc_pm_receiadjust_bDb.GetPageList(list, page, it => SqlFunc.GetRandom(), OrderByType.Asc);



        //db方式
        fdc_pm_receiadjust_bDb.AsQueryable().Where(x => true).ToList();
        // Wrapping an empty action means this transaction commits without changing any data.
        _ = Db.Ado.UseTran(() => { }).IsSuccess;
        fdc_pm_receiadjust_b data = new fdc_pm_receiadjust_b();
        fdc_pm_receiadjust_b[] listDatas = new fdc_pm_receiadjust_b[] { data };
        // One object is inserted through four APIs: single, range, identity-returning and the
        // insertable builder.
        fdc_pm_receiadjust_bDb.Insert(data);
        fdc_pm_receiadjust_bDb.InsertRange(listDatas);
        fdc_pm_receiadjust_bDb.InsertReturnIdentity(data);
        fdc_pm_receiadjust_bDb.AsInsertable(data).ExecuteCommand();


        fdc_pm_receiadjust_b data2 = new fdc_pm_receiadjust_b();
        fdc_pm_receiadjust_b[] listDatas2 = new fdc_pm_receiadjust_b[] { data2 };
        fdc_pm_receiadjust_bDb.Update(data2);
        fdc_pm_receiadjust_bDb.UpdateRange(listDatas2);
        fdc_pm_receiadjust_bDb.AsUpdateable(data2).ExecuteCommand();
        fdc_pm_receiadjust_b data3 = new fdc_pm_receiadjust_b();
        fdc_pm_receiadjust_bDb.Delete(data3);
        fdc_pm_receiadjust_bDb.DeleteById(1);
        // This deletes by key array. Key 1 was already handled one line above, so only key 2 can
        // still match.
        fdc_pm_receiadjust_bDb.DeleteById(new int[] { 1, 2 });
        fdc_pm_receiadjust_bDb.Delete(it => false);
        fdc_pm_receiadjust_bDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
