/*
 * Runs a fixed series of SqlSugar calls against fdc_pm_planttype through the inherited
 * fdc_pm_planttypeDb member and the Db client. The series covers lookups, paged queries, an empty
 * transaction, and inserts, updates and deletes. Return values are dropped, and only PageCount is
 * printed.
 */
using SqlSugar;
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq;
using Utils;


public class fdc_pm_planttypeManager : DbContext<fdc_pm_planttype>
{
       
    public void Study()
    {
        fdc_pm_planttypeDb.GetById(1);
        fdc_pm_planttypeDb.GetList();
        fdc_pm_planttypeDb.GetList(it => true);
        // With PageIndex 1 and PageSize 2, each paged query returns at most two rows. This page
        // object is shared and refilled by each of the three calls.
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        fdc_pm_planttypeDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);//扩展返回总页数

        fdc_pm_planttypeDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(page.PageCount);//扩展返回总页数
        List<IConditionalModel> list = new List<IConditionalModel>();

        // The field name is whichever property reflection lists first on the entity type.
        list.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_planttype).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });//id=1
        fdc_pm_planttypeDb.GetPageList(list, page, it => SqlFunc.GetRandom(), OrderByType.Asc);



        //db方式
        fdc_pm_planttypeDb.AsQueryable().Where(x => true).ToList();
        // Nothing runs inside the transaction, so only its begin and commit are exercised.
        _ = Db.Ado.UseTran(() => { }).IsSuccess;
        fdc_pm_planttype data = new fdc_pm_planttype();
        fdc_pm_planttype[] listDatas = new fdc_pm_planttype[] { data };
        fdc_pm_planttypeDb.Insert(data);
        fdc_pm_planttypeDb.InsertRange(listDatas);
        fdc_pm_planttypeDb.InsertReturnIdentity(data);
        fdc_pm_planttypeDb.AsInsertable(data).ExecuteCommand();


        fdc_pm_planttype data2 = new fdc_pm_planttype();
        fdc_pm_planttype[] listDatas2 = new fdc_pm_planttype[] { data2 };
        // Update with a new object targets the row whose primary key equals that object's default
        // key value.
        fdc_pm_planttypeDb.Update(data2);
        fdc_pm_planttypeDb.UpdateRange(listDatas2);
        fdc_pm_planttypeDb.AsUpdateable(data2).ExecuteCommand();
        fdc_pm_planttype data3 = new fdc_pm_planttype();
        fdc_pm_planttypeDb.Delete(data3);
        // Row 1 is removed here, so the array form on the next line can only still find row 2.
        fdc_pm_planttypeDb.DeleteById(1);
        fdc_pm_planttypeDb.DeleteById(new int[] { 1, 2 });
        fdc_pm_planttypeDb.Delete(it => false);
        fdc_pm_planttypeDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
