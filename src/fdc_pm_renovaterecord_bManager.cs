/*
 * Walks one entity table through the calls its inherited table client offers: fetch by id, fetch
 * by predicate, paged reads, a raw query builder, an empty transaction, then inserts, updates and
 * deletes. Study runs these in order with placeholder values. It prints only the two page counts
 * and drops every other result. All three paged reads share one page object, and one new entity
 * instance feeds every insert.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using SqlSugar;

/// <summary>
/// Binds the generic DbContext to the fdc_pm_renovaterecord_b entity. The table client used in
/// Study and Db are inherited, not declared in this class.
/// </summary>
public class fdc_pm_renovaterecord_bManager : DbContext<Sugar.Enties.fdc_pm_renovaterecord_b>
{
    /// <summary>
    /// 案例代码
    /// <para>此文件不会被覆盖，需要修改代码</para>
    /// <para>如果表结构有变动，建议把原文件，删掉重新生成覆盖</para>
    /// </summary>
    public void Study()
    {
        //根据ID查询
        fdc_pm_renovaterecord_bDb.GetById(1);
        //查询全部
        fdc_pm_renovaterecord_bDb.GetList();
        //根据条件查询
        fdc_pm_renovaterecord_bDb.GetList(it => true);

        //分页查询(第一页，每页2条,总条数)
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        // PageIndex 1 with PageSize 2 asks for at most the first two rows that match the
        // always-true predicate.
        fdc_pm_renovaterecord_bDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);

        //分页查询+排序
        fdc_pm_renovaterecord_bDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        // SqlFunc.GetRandom() sorts on a random value per row, so Asc fixes no order and page 1
        // can differ between calls.
        Console.Write(page.PageCount);

        //分页查询+动态指定字段和条件
        List<IConditionalModel> conList = new List<IConditionalModel>();
        // The field is whichever public property reflection lists first, compared for equality
        // with the string "1". If the type had no public properties, [0] would throw.
        conList.Add(new ConditionalModel() { FieldName = typeof(Sugar.Enties.fdc_pm_renovaterecord_b).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }); //exp:uesrId=1
        fdc_pm_renovaterecord_bDb.GetPageList(conList, page, it => SqlFunc.GetRandom(), OrderByType.Asc);

        fdc_pm_renovaterecord_bDb.AsQueryable().Where(x => true).ToList();

        //事务提交
        _ = Db.Ado.UseTran(() =>
        {
            //写一些代码
        }).IsSuccess;
       
        //增
        Sugar.Enties.fdc_pm_renovaterecord_b obj = new Sugar.Enties.fdc_pm_renovaterecord_b();
        // The array holds the same instance as obj, so InsertRange inserts the same values again.
        Sugar.Enties.fdc_pm_renovaterecord_b[] objArray = new Sugar.Enties.fdc_pm_renovaterecord_b[] { obj };
        fdc_pm_renovaterecord_bDb.Insert(obj);//重载方法参数个数可变
        fdc_pm_renovaterecord_bDb.InsertRange(objArray);//重载方法参数IEnumerable<fdc_pm_renovaterecord_b>
        // The new identity value is returned but not kept.
        fdc_pm_renovaterecord_bDb.InsertReturnIdentity(obj);//重载方法参数fdc_pm_renovaterecord_b 返回自增量
        fdc_pm_renovaterecord_bDb.AsInsertable(obj).ExecuteCommand();//简单写法

        //改
        Sugar.Enties.fdc_pm_renovaterecord_b uObj = new Sugar.Enties.fdc_pm_renovaterecord_b();
        Sugar.Enties.fdc_pm_renovaterecord_b[] uObjArray = new Sugar.Enties.fdc_pm_renovaterecord_b[] { uObj };
        fdc_pm_renovaterecord_bDb.Update(uObj);//重载方法参数个数可变
        fdc_pm_renovaterecord_bDb.UpdateRange(uObjArray);//重载方法参数IEnumerable<fdc_pm_renovaterecord_b>
        fdc_pm_renovaterecord_bDb.AsUpdateable(uObj).ExecuteCommand();//简单写法

        //删
        Sugar.Enties.fdc_pm_renovaterecord_b dObj = new Sugar.Enties.fdc_pm_renovaterecord_b();
        //删除传对象(主键必须有值)
        fdc_pm_renovaterecord_bDb.Delete(dObj);
        //根据主键删除
        fdc_pm_renovaterecord_bDb.DeleteById(1);//单主键
        fdc_pm_renovaterecord_bDb.DeleteById(new int[] { 1, 2 });//多主键
        //根据条件删除
        fdc_pm_renovaterecord_bDb.Delete(it => false);
        // The predicate is always false, so this delete matches no row.
        fdc_pm_renovaterecord_bDb.AsDeleteable().Where(it => false).ExecuteCommand();//简单写法
    }
}
