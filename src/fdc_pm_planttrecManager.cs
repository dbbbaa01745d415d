/*
 * Calls, in one fixed order, the read, paging, transaction, insert, update and delete methods of
 * the inherited fdc_pm_planttrecDb member and the Db client against fdc_pm_planttrec. Results are
 * discarded. Only page counts reach the console.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq;
using Utils;


public class fdc_pm_planttrecManager : DbContext<fdc_pm_planttrec>
{
       
    public void Study()
    {
        fdc_pm_planttrecDb.GetById(1);
        fdc_pm_planttrecDb.GetList();
        fdc_pm_planttrecDb.GetList(it => true);
        // One PageModel serves all three paged queries, so each call overwrites the counts the
        // previous call left in it.
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        fdc_pm_planttrecDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);//扩展返回总页数

        // Ordering by SqlFunc.GetRandom() lets page 1 hold different rows on each run.
        fdc_pm_planttrecDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(page.PageCount);//扩展返回总页数
        List<IConditionalModel> list = new List<IConditionalModel>();

        list.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_planttrec).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });//id=1
        fdc_pm_planttrecDb.GetPageList(list, page, it => SqlFunc.GetRandom(), OrderByType.Asc);



        //db方式
        fdc_pm_planttrecDb.AsQueryable().Where(x => true).ToList();
        // The transaction body is empty, so IsSuccess reflects only whether begin and commit went
        // through.
        _ = Db.Ado.UseTran(() => { }).IsSuccess;
        fdc_pm_planttrec data = new fdc_pm_planttrec();
        fdc_pm_planttrec[] listDatas = new fdc_pm_planttrec[] { data };
        // The same default-constructed object passes through four insert paths in turn.
        fdc_pm_planttrecDb.Insert(data);
        fdc_pm_planttrecDb.InsertRange(listDatas);
        fdc_pm_planttrecDb.InsertReturnIdentity(data);
        fdc_pm_planttrecDb.AsInsertable(data).ExecuteCommand();


        fdc_pm_planttrec data2 = new fdc_pm_planttrec();
        fdc_pm_planttrec[] listDatas2 = new fdc_pm_planttrec[] { data2 };
        fdc_pm_planttrecDb.Update(data2);
        fdc_pm_planttrecDb.UpdateRange(listDatas2);
        fdc_pm_planttrecDb.AsUpdateable(data2).ExecuteCommand();
        fdc_pm_planttrec data3 = new fdc_pm_planttrec();
        fdc_pm_planttrecDb.Delete(data3);
        fdc_pm_planttrecDb.DeleteById(1);
        fdc_pm_planttrecDb.DeleteById(new int[] { 1, 2 });
        // A predicate of false matches no row, so this line and the next delete nothing.
        fdc_pm_planttrecDb.Delete(it => false);
        fdc_pm_planttrecDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
