/*
 * Exercises SqlSugar's repository and client APIs against fdc_pm_project through the inherited
 * fdc_pm_projectDb member and Db. Calls run strictly in sequence: reads and paging first, then an
 * empty transaction, then inserts, updates and deletes. Each database effect happens immediately.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq;
using Utils;


public class fdc_pm_projectManager : DbContext<fdc_pm_project>
{
       
    public void Study()
    {
        fdc_pm_projectDb.GetById(1);
        fdc_pm_projectDb.GetList();
        fdc_pm_projectDb.GetList(it => true);
        // Page 1 of size 2 is used by all three paged calls. PageCount is refreshed by each call.
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        fdc_pm_projectDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);//扩展返回总页数

        // A random sort key means repeated runs can print the same count but list different rows.
        fdc_pm_projectDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(page.PageCount);//扩展返回总页数
        List<IConditionalModel> list = new List<IConditionalModel>();

        list.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_project).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });//id=1
        fdc_pm_projectDb.GetPageList(list, page, it => SqlFunc.GetRandom(), OrderByType.Asc);



        //db方式
        fdc_pm_projectDb.AsQueryable().Where(x => true).ToList();
        // The lambda is empty, so this only checks that a transaction can be opened and committed.
        _ = Db.Ado.UseTran(() => { }).IsSuccess;
        fdc_pm_project data = new fdc_pm_project();
        fdc_pm_project[] listDatas = new fdc_pm_project[] { data };
        fdc_pm_projectDb.Insert(data);
        fdc_pm_projectDb.InsertRange(listDatas);
        // InsertReturnIdentity sends the same object as the two lines above and yields the
        // generated key, which is ignored here.
        fdc_pm_projectDb.InsertReturnIdentity(data);
        fdc_pm_projectDb.AsInsertable(data).ExecuteCommand();


        fdc_pm_project data2 = new fdc_pm_project();
        fdc_pm_project[] listDatas2 = new fdc_pm_project[] { data2 };
        fdc_pm_projectDb.Update(data2);
        fdc_pm_projectDb.UpdateRange(listDatas2);
        fdc_pm_projectDb.AsUpdateable(data2).ExecuteCommand();
        fdc_pm_project data3 = new fdc_pm_project();
        fdc_pm_projectDb.Delete(data3);
        fdc_pm_projectDb.DeleteById(1);
        fdc_pm_projectDb.DeleteById(new int[] { 1, 2 });
        // Both this predicate and the one after it are false, so neither delete touches any row.
        fdc_pm_projectDb.Delete(it => false);
        fdc_pm_projectDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
