/*
 * Walks through SqlSugar's API for fdc_pm_renovaterecord via the inherited fdc_pm_renovaterecordDb
 * member and the Db client. It reads by id, lists, and pages with and without random order and a
 * condition list, then opens a transaction that does nothing. Four inserts of one object, three
 * updates of another, and several deletes follow. Returned values are ignored, and only PageCount
 * is printed after the first two paged queries.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq;
using Utils;


public class fdc_pm_renovaterecordManager : DbContext<fdc_pm_renovaterecord>
{
       
    public void Study()
    {
        fdc_pm_renovaterecordDb.GetById(1);
        fdc_pm_renovaterecordDb.GetList();
        fdc_pm_renovaterecordDb.GetList(it => true);
        // PageIndex starts at 1 here, so the first page holds rows one and two of the filtered
        // set.
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        fdc_pm_renovaterecordDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);//扩展返回总页数

        fdc_pm_renovaterecordDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(page.PageCount);//扩展返回总页数
        List<IConditionalModel> list = new List<IConditionalModel>();

        // The condition names the entity's first reflected property and matches it against the
        // string "1".
        list.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_renovaterecord).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });//id=1
        fdc_pm_renovaterecordDb.GetPageList(list, page, it => SqlFunc.GetRandom(), OrderByType.Asc);



        //db方式
        fdc_pm_renovaterecordDb.AsQueryable().Where(x => true).ToList();
        // An empty action makes this transaction succeed or fail only on opening and committing.
        _ = Db.Ado.UseTran(() => { }).IsSuccess;
        fdc_pm_renovaterecord data = new fdc_pm_renovaterecord();
        fdc_pm_renovaterecord[] listDatas = new fdc_pm_renovaterecord[] { data };
        fdc_pm_renovaterecordDb.Insert(data);
        fdc_pm_renovaterecordDb.InsertRange(listDatas);
        fdc_pm_renovaterecordDb.InsertReturnIdentity(data);
        // The builder form executes the same insert a fourth time for the object already sent
        // above.
        fdc_pm_renovaterecordDb.AsInsertable(data).ExecuteCommand();


        fdc_pm_renovaterecord data2 = new fdc_pm_renovaterecord();
        fdc_pm_renovaterecord[] listDatas2 = new fdc_pm_renovaterecord[] { data2 };
        fdc_pm_renovaterecordDb.Update(data2);
        fdc_pm_renovaterecordDb.UpdateRange(listDatas2);
        fdc_pm_renovaterecordDb.AsUpdateable(data2).ExecuteCommand();
        fdc_pm_renovaterecord data3 = new fdc_pm_renovaterecord();
        fdc_pm_renovaterecordDb.Delete(data3);
        // After row 1 is removed here, the array delete on the next line can match only key 2.
        fdc_pm_renovaterecordDb.DeleteById(1);
        fdc_pm_renovaterecordDb.DeleteById(new int[] { 1, 2 });
        fdc_pm_renovaterecordDb.Delete(it => false);
        fdc_pm_renovaterecordDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
