/*
 * Exercises SqlSugar's client calls for fdc_pm_billsitemstand_stage in a fixed order: read by key,
 * list, page, a transaction, then insert, update and delete. fdc_pm_billsitemstand_stageDb and Db
 * come from the DbContext base class, because neither is declared here. UseTran runs its delegate
 * between begin and commit and rolls back if it throws. It reports the outcome through IsSuccess
 * instead of rethrowing.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Sugar.Enties;

public class fdc_pm_billsitemstand_stageManager : DbContext<fdc_pm_billsitemstand_stage>
{
    public void Study()
    {
        //根据主键查询数据
        fdc_pm_billsitemstand_stageDb.GetById(1);
        //查询所有数据
        fdc_pm_billsitemstand_stageDb.GetList();
        //根据条件查询数据
        fdc_pm_billsitemstand_stageDb.GetList(it => true);
        //分页查询
        PageModel page = new PageModel() {  PageIndex = 1, PageSize = 2 };
        //分页查询
        fdc_pm_billsitemstand_stageDb.GetPageList(it => true, page);
        //打印分页总数
        Console.Write(page.PageCount);
        //第一、指定排序字段：SqlFunc.GetRandom()，随机排序
        //第二、指定排序类型：OrderByType.Desc
        //分页查询
        fdc_pm_billsitemstand_stageDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Desc);
        // PageCount is read again because the second GetPageList writes into the same page object
        // and overwrites the earlier value.
        Console.Write(page.PageCount);
        //添加分页条件
        List<IConditionalModel> conditionalList = new List<IConditionalModel>();
        // The field name is taken by reflection rather than written out, so it follows the
        // entity's first public property. An entity with no public properties makes the index
        // throw.
        conditionalList.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_billsitemstand_stage).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        //分页查询
        fdc_pm_billsitemstand_stageDb.GetPageList(conditionalList, page, it => SqlFunc.GetRandom(), OrderByType.Desc);
        fdc_pm_billsitemstand_stageDb.AsQueryable().Where(x => true).ToList();
        //开启事务
        var isSuc = Db.Ado.UseTran(()=> { 
        
        }).IsSuccess;

        //创建对象
        var data = new fdc_pm_billsitemstand_stage();
        var list = new fdc_pm_billsitemstand_stage[] { data };

        //添加数据
        fdc_pm_billsitemstand_stageDb.Insert(data);
        fdc_pm_billsitemstand_stageDb.InsertRange(list);
        // InsertReturnIdentity returns the database-generated identity value instead of an
        // affected-row count.
        fdc_pm_billsitemstand_stageDb.InsertReturnIdentity(data);
        fdc_pm_billsitemstand_stageDb.AsInsertable(data).ExecuteCommand();

        //修改数据
        var data2 = new fdc_pm_billsitemstand_stage();
        var list2 = new fdc_pm_billsitemstand_stage[] { data2 };
        fdc_pm_billsitemstand_stageDb.Update(data2);
        fdc_pm_billsitemstand_stageDb.UpdateRange(list2);
        fdc_pm_billsitemstand_stageDb.AsUpdateable(data2).ExecuteCommand();

        //删除数据
        var data3 = new fdc_pm_billsitemstand_stage();
        fdc_pm_billsitemstand_stageDb.Delete(data3);
        fdc_pm_billsitemstand_stageDb.DeleteById(1);
        fdc_pm_billsitemstand_stageDb.DeleteById(new int[] { 1, 2 });
        // it => false matches no row, so this delete and the next one change nothing.
        fdc_pm_billsitemstand_stageDb.Delete(it => false);
        fdc_pm_billsitemstand_stageDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
