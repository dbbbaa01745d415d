/*
 * Issues a sequence of SqlSugar calls for fdc_pm_receiadjust via the inherited
 * fdc_pm_receiadjustDb member and the shared Db client. The calls read by id, list and page rows,
 * wrap an empty action in a transaction, and then write. Writes insert one default object four
 * ways, update another, and delete by entity, id and predicate. Outputs go unused apart from
 * printed page counts.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq;
using Utils;


public class fdc_pm_receiadjustManager : DbContext<fdc_pm_receiadjust>
{
       
    public void Study()
    {
        fdc_pm_receiadjustDb.GetById(1);
        fdc_pm_receiadjustDb.GetList();
        fdc_pm_receiadjustDb.GetList(it => true);
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        fdc_pm_receiadjustDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);//扩展返回总页数

        // This call reuses the page filled by the previous query and adds a random ascending
        // order.
        fdc_pm_receiadjustDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(page.PageCount);//扩展返回总页数
        List<IConditionalModel> list = new List<IConditionalModel>();

        // A single Equal condition compares the first reflected property with the text value "1".
        list.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_receiadjust).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });//id=1
        fdc_pm_receiadjustDb.GetPageList(list, page, it => SqlFunc.GetRandom(), OrderByType.Asc);



        //db方式
        fdc_pm_receiadjustDb.AsQueryable().Where(x => true).ToList();
        // The transaction runs no statements, so IsSuccess can only be false if begin or commit
        // fails.
        _ = Db.Ado.UseTran(() => { }).IsSuccess;
        fdc_pm_receiadjust data = new fdc_pm_receiadjust();
        fdc_pm_receiadjust[] listDatas = new fdc_pm_receiadjust[] { data };
        fdc_pm_receiadjustDb.Insert(data);
        fdc_pm_receiadjustDb.InsertRange(listDatas);
        fdc_pm_receiadjustDb.InsertReturnIdentity(data);
        fdc_pm_receiadjustDb.AsInsertable(data).ExecuteCommand();


        fdc_pm_receiadjust data2 = new fdc_pm_receiadjust();
        fdc_pm_receiadjust[] listDatas2 = new fdc_pm_receiadjust[] { data2 };
        fdc_pm_receiadjustDb.Update(data2);
        fdc_pm_receiadjustDb.UpdateRange(listDatas2);
        fdc_pm_receiadjustDb.AsUpdateable(data2).ExecuteCommand();
        fdc_pm_receiadjust data3 = new fdc_pm_receiadjust();
        // Delete by entity removes the row matching data3's primary key, which is still its
        // default value.
        fdc_pm_receiadjustDb.Delete(data3);
        fdc_pm_receiadjustDb.DeleteById(1);
        fdc_pm_receiadjustDb.DeleteById(new int[] { 1, 2 });
        fdc_pm_receiadjustDb.Delete(it => false);
        // Chaining Where(it => false) onto AsDeleteable leaves the delete with no matching rows.
        fdc_pm_receiadjustDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
