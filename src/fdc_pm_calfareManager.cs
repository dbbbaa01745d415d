/*
 * Runs read, paging, transaction and write calls for fdc_pm_calfare through the client inherited
 * from DbContext. The same PageModel instance carries PageIndex 1 and PageSize 2 into every paging
 * call and receives the count back from each one.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Sugar.Enties;

public class fdc_pm_calfareManager : DbContext<fdc_pm_calfare>
{
    public void Study()
    {
        //根据主键查询数据
        fdc_pm_calfareDb.GetById(1);
        //查询所有数据
        fdc_pm_calfareDb.GetList();
        //根据条件查询数据
        fdc_pm_calfareDb.GetList(it => true);
        //分页查询
        PageModel page = new PageModel() {  PageIndex = 1, PageSize = 2 };
        //分页查询
        fdc_pm_calfareDb.GetPageList(it => true, page);
        //打印分页总数
        Console.Write(page.PageCount);
        //第一、指定排序字段：SqlFunc.GetRandom()，随机排序
        //第二、指定排序类型：OrderByType.Desc
        //分页查询
        fdc_pm_calfareDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Desc);
        // Printed again because this call replaced the count written by the first paging call.
        Console.Write(page.PageCount);
        //添加分页条件
        List<IConditionalModel> conditionalList = new List<IConditionalModel>();
        conditionalList.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_calfare).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        //分页查询
        fdc_pm_calfareDb.GetPageList(conditionalList, page, it => SqlFunc.GetRandom(), OrderByType.Desc);
        // An always-true filter: every row is read into the list.
        fdc_pm_calfareDb.AsQueryable().Where(x => true).ToList();
        //开启事务
        var isSuc = Db.Ado.UseTran(()=> { 
        
        }).IsSuccess;

        //创建对象
        var data = new fdc_pm_calfare();
        var list = new fdc_pm_calfare[] { data };

        //添加数据
        fdc_pm_calfareDb.Insert(data);
        fdc_pm_calfareDb.InsertRange(list);
        // Unlike Insert, this returns the generated identity value.
        fdc_pm_calfareDb.InsertReturnIdentity(data);
        fdc_pm_calfareDb.AsInsertable(data).ExecuteCommand();

        //修改数据
        var data2 = new fdc_pm_calfare();
        var list2 = new fdc_pm_calfare[] { data2 };
        // Update matches by primary key, so a new default object targets the row whose key equals
        // that default.
        fdc_pm_calfareDb.Update(data2);
        fdc_pm_calfareDb.UpdateRange(list2);
        fdc_pm_calfareDb.AsUpdateable(data2).ExecuteCommand();

        //删除数据
        var data3 = new fdc_pm_calfare();
        fdc_pm_calfareDb.Delete(data3);
        // Deletes by a single key value; the array overload below takes several keys at once.
        fdc_pm_calfareDb.DeleteById(1);
        fdc_pm_calfareDb.DeleteById(new int[] { 1, 2 });
        fdc_pm_calfareDb.Delete(it => false);
        fdc_pm_calfareDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
