/*
 * Calls, in a fixed order, the lookup, paged read, insert, update and delete operations that the
 * base class exposes for one entity type. Steps share state only through objects they reuse: one
 * page object serves every paged read, and the new instances d, d2 and d3 feed the insert, update
 * and delete groups.
 */
using Sugar.Enties;
using System;
using System.Collections.Generic;
using SqlSugar;

namespace PMS.BusinessCore
{
    public class fdc_pm_occupationbillManager : DbContext<fdc_pm_occupationbill>
    {
        public void Study()
        {
            //demo
            var model = fdc_pm_occupationbillDb.GetById(1); //根据id查询
            var list = fdc_pm_occupationbillDb.GetList();  //获取所有数据
            var list2 = fdc_pm_occupationbillDb.GetList(it=>true);//查询条件
            // PageIndex 1 with PageSize 2 selects the first two matching rows; with seven rows,
            // page one holds rows one and two.
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };//分页对象
            fdc_pm_occupationbillDb.GetPageList(it => true, page);//分页
            Console.Write(page.PageCount);//总页尾
            // Ordering by SqlFunc.GetRandom gives a fresh random order on each query, so the two
            // rows on page one can change between runs.
            fdc_pm_occupationbillDb.GetPageList(it => true, page, it=>SqlFunc.GetRandom() ,OrderByType.Asc);//分页排序
            Console.Write(page.PageCount);//总页尾
            var field = typeof(fdc_pm_occupationbill).GetProperties()[0];//条件字段
            List<IConditionalModel> pageWhere = new List<IConditionalModel>();//分页条件
            pageWhere.Add(new ConditionalModel() { FieldName=field.Name, ConditionalType = SqlSugar.ConditionalType.Equal, FieldValue="1"  });
            // The same page object goes in again, so its count is overwritten by this
            // multi-condition query.
            var list3 = fdc_pm_occupationbillDb.GetPageList(pageWhere, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//多条件分页使用
            //事物
            fdc_pm_occupationbillDb.AsQueryable().Where(x => true).ToList();
            var result = Db.Ado.UseTran(() =>
            {

            });
            if (result.IsSuccess == false)
            { 
            }
            //插入
            fdc_pm_occupationbill d = new fdc_pm_occupationbill();
            fdc_pm_occupationbill[] insertObjs ={d};
            fdc_pm_occupationbillDb.Insert(d);//按实体插入
            fdc_pm_occupationbillDb.InsertRange(insertObjs);//按实体集合插入
            // This is the third insert of the same d; only this form hands back the identity the
            // database assigns.
            fdc_pm_occupationbillDb.InsertReturnIdentity(d);//插入返回标识
            fdc_pm_occupationbillDb.AsInsertable(d).ExecuteCommand();

            //更新
            fdc_pm_occupationbill d2 = new fdc_pm_occupationbill();
            fdc_pm_occupationbill[] updateObjs = { d2 };
            // No field of d2 is set before this line, so the row is matched on whatever key values
            // the constructor leaves.
            fdc_pm_occupationbillDb.Update(d2);//按实体更新
            fdc_pm_occupationbillDb.UpdateRange(updateObjs);//按实体集合更新
            fdc_pm_occupationbillDb.AsUpdateable(d2).ExecuteCommand();

            //删除
            fdc_pm_occupationbill d3 = new fdc_pm_occupationbill();
            fdc_pm_occupationbillDb.Delete(d3);//按实体删除
            fdc_pm_occupationbillDb.DeleteById(1);//按id删除
            fdc_pm_occupationbillDb.DeleteById(new int[] {1,2 });//按id集合删除
            // The predicate is the constant false, so no row matches and nothing is removed, here
            // or by the next line.
            fdc_pm_occupationbillDb.Delete(it => false);//按条件删除
            fdc_pm_occupationbillDb.AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
