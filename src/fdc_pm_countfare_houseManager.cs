/*
 * Drives fdc_pm_countfare_house through SqlSugar: it reads by key and by filter, pages three ways
 * with one shared PageModel, and opens an empty transaction. It then inserts, updates and deletes.
 * The client and Db are inherited from DbContext, and each call hits the database in the order
 * written.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Sugar.Enties;

/// <summary>
/// The type argument binds the inherited client to fdc_pm_countfare_house.
/// </summary>
public class fdc_pm_countfare_houseManager : DbContext<fdc_pm_countfare_house>
{
    public void Study()
    {
        //根据主键查询数据
        fdc_pm_countfare_houseDb.GetById(1);
        //查询所有数据
        fdc_pm_countfare_houseDb.GetList();
        //根据条件查询数据
        fdc_pm_countfare_houseDb.GetList(it => true);
        //分页查询
        PageModel page = new PageModel() {  PageIndex = 1, PageSize = 2 };
        //分页查询
        fdc_pm_countfare_houseDb.GetPageList(it => true, page);
        //打印分页总数
        Console.Write(page.PageCount);
        //第一、指定排序字段：SqlFunc.GetRandom()，随机排序
        //第二、指定排序类型：OrderByType.Desc
        //分页查询
        fdc_pm_countfare_houseDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Desc);
        // Read after the second GetPageList, which stores its own count in the shared page object.
        Console.Write(page.PageCount);
        //添加分页条件
        List<IConditionalModel> conditionalList = new List<IConditionalModel>();
        // FieldValue is the string "1", and the column is whichever public property reflection
        // lists first.
        conditionalList.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_countfare_house).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        //分页查询
        fdc_pm_countfare_houseDb.GetPageList(conditionalList, page, it => SqlFunc.GetRandom(), OrderByType.Desc);
        fdc_pm_countfare_houseDb.AsQueryable().Where(x => true).ToList();
        //开启事务
        var isSuc = Db.Ado.UseTran(()=> { 
        
        }).IsSuccess;

        //创建对象
        var data = new fdc_pm_countfare_house();
        // One-element array wrapping data itself, so InsertRange repeats the Insert above.
        var list = new fdc_pm_countfare_house[] { data };

        //添加数据
        fdc_pm_countfare_houseDb.Insert(data);
        fdc_pm_countfare_houseDb.InsertRange(list);
        fdc_pm_countfare_houseDb.InsertReturnIdentity(data);
        fdc_pm_countfare_houseDb.AsInsertable(data).ExecuteCommand();

        //修改数据
        var data2 = new fdc_pm_countfare_house();
        var list2 = new fdc_pm_countfare_house[] { data2 };
        fdc_pm_countfare_houseDb.Update(data2);
        fdc_pm_countfare_houseDb.UpdateRange(list2);
        fdc_pm_countfare_houseDb.AsUpdateable(data2).ExecuteCommand();

        //删除数据
        var data3 = new fdc_pm_countfare_house();
        // Matches by data3's primary key, which is still the default value.
        fdc_pm_countfare_houseDb.Delete(data3);
        fdc_pm_countfare_houseDb.DeleteById(1);
        fdc_pm_countfare_houseDb.DeleteById(new int[] { 1, 2 });
        fdc_pm_countfare_houseDb.Delete(it => false);
        // A false predicate selects no rows, so nothing is deleted.
        fdc_pm_countfare_houseDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
