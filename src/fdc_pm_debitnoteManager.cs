/*
 * Runs SqlSugar reads, paging, a transaction and writes for fdc_pm_debitnote through the client
 * inherited from DbContext. The three paging calls differ in their filter: a lambda in the first
 * two and a runtime ConditionalModel list in the third. The last two also sort randomly.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Sugar.Enties;

/// <summary>
/// Binds the DbContext base to fdc_pm_debitnote, which supplies fdc_pm_debitnoteDb and Db.
/// </summary>
public class fdc_pm_debitnoteManager : DbContext<fdc_pm_debitnote>
{
    public void Study()
    {
        //根据主键查询数据
        fdc_pm_debitnoteDb.GetById(1);
        //查询所有数据
        fdc_pm_debitnoteDb.GetList();
        //根据条件查询数据
        fdc_pm_debitnoteDb.GetList(it => true);
        //分页查询
        PageModel page = new PageModel() {  PageIndex = 1, PageSize = 2 };
        //分页查询
        fdc_pm_debitnoteDb.GetPageList(it => true, page);
        //打印分页总数
        Console.Write(page.PageCount);
        //第一、指定排序字段：SqlFunc.GetRandom()，随机排序
        //第二、指定排序类型：OrderByType.Desc
        //分页查询
        fdc_pm_debitnoteDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Desc);
        Console.Write(page.PageCount);
        //添加分页条件
        List<IConditionalModel> conditionalList = new List<IConditionalModel>();
        // Builds the equality condition on the first reflected property with the value "1". It
        // throws if there is no public property.
        conditionalList.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_debitnote).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        //分页查询
        fdc_pm_debitnoteDb.GetPageList(conditionalList, page, it => SqlFunc.GetRandom(), OrderByType.Desc);
        fdc_pm_debitnoteDb.AsQueryable().Where(x => true).ToList();
        //开启事务
        var isSuc = Db.Ado.UseTran(()=> { 
        
        }).IsSuccess;

        //创建对象
        var data = new fdc_pm_debitnote();
        var list = new fdc_pm_debitnote[] { data };

        //添加数据
        fdc_pm_debitnoteDb.Insert(data);
        fdc_pm_debitnoteDb.InsertRange(list);
        // Returns the generated identity value.
        fdc_pm_debitnoteDb.InsertReturnIdentity(data);
        fdc_pm_debitnoteDb.AsInsertable(data).ExecuteCommand();

        //修改数据
        var data2 = new fdc_pm_debitnote();
        var list2 = new fdc_pm_debitnote[] { data2 };
        fdc_pm_debitnoteDb.Update(data2);
        fdc_pm_debitnoteDb.UpdateRange(list2);
        // The builder update runs only when ExecuteCommand is called.
        fdc_pm_debitnoteDb.AsUpdateable(data2).ExecuteCommand();

        //删除数据
        var data3 = new fdc_pm_debitnote();
        fdc_pm_debitnoteDb.Delete(data3);
        fdc_pm_debitnoteDb.DeleteById(1);
        // Deletes the rows whose keys are 1 or 2.
        fdc_pm_debitnoteDb.DeleteById(new int[] { 1, 2 });
        fdc_pm_debitnoteDb.Delete(it => false);
        // No row satisfies it => false, so this removes nothing.
        fdc_pm_debitnoteDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
