/*
 * Drives one entity type through the data calls that its base class provides: lookup by id, full
 * and filtered lists, paged reads, then inserts, updates and deletes. The calls run in a fixed
 * order. One page object is shared by every paged read, and each write group works on its own
 * newly constructed entity.
 */
using Sugar.Enties;
using System;
using System.Collections.Generic;
using SqlSugar;

namespace PMS.BusinessCore
{
    public class fdc_pm_occupationbill_gManager : DbContext<fdc_pm_occupationbill_g>
    {
        public void Study()
        {
            //demo
            var model = fdc_pm_occupationbill_gDb.GetById(1); //根据id查询
            var list = fdc_pm_occupationbill_gDb.GetList();  //获取所有数据
            var list2 = fdc_pm_occupationbill_gDb.GetList(it=>true);//查询条件
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };//分页对象
            fdc_pm_occupationbill_gDb.GetPageList(it => true, page);//分页
            // GetPageList fills a count into the page object it was given, so PageCount is read
            // after the call, not before.
            Console.Write(page.PageCount);//总页尾
            fdc_pm_occupationbill_gDb.GetPageList(it => true, page, it=>SqlFunc.GetRandom() ,OrderByType.Asc);//分页排序
            Console.Write(page.PageCount);//总页尾
            var field = typeof(fdc_pm_occupationbill_g).GetProperties()[0];//条件字段
            List<IConditionalModel> pageWhere = new List<IConditionalModel>();//分页条件
            // Builds one condition, first-property equals "1"; further entries in pageWhere would
            // add more conditions to the same query.
            pageWhere.Add(new ConditionalModel() { FieldName=field.Name, ConditionalType = SqlSugar.ConditionalType.Equal, FieldValue="1"  });
            var list3 = fdc_pm_occupationbill_gDb.GetPageList(pageWhere, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//多条件分页使用
            //事物
            fdc_pm_occupationbill_gDb.AsQueryable().Where(x => true).ToList();
            var result = Db.Ado.UseTran(() =>
            {

            });
            if (result.IsSuccess == false)
            { 
            }
            //插入
            fdc_pm_occupationbill_g d = new fdc_pm_occupationbill_g();
            fdc_pm_occupationbill_g[] insertObjs ={d};
            fdc_pm_occupationbill_gDb.Insert(d);//按实体插入
            fdc_pm_occupationbill_gDb.InsertRange(insertObjs);//按实体集合插入
            // Inserts d a third time; this form returns the identity the database assigns to the
            // new row.
            fdc_pm_occupationbill_gDb.InsertReturnIdentity(d);//插入返回标识
            fdc_pm_occupationbill_gDb.AsInsertable(d).ExecuteCommand();

            //更新
            fdc_pm_occupationbill_g d2 = new fdc_pm_occupationbill_g();
            fdc_pm_occupationbill_g[] updateObjs = { d2 };
            fdc_pm_occupationbill_gDb.Update(d2);//按实体更新
            // UpdateRange takes the array built above, whose only element is d2, so the same row
            // is updated a second time.
            fdc_pm_occupationbill_gDb.UpdateRange(updateObjs);//按实体集合更新
            fdc_pm_occupationbill_gDb.AsUpdateable(d2).ExecuteCommand();

            //删除
            fdc_pm_occupationbill_g d3 = new fdc_pm_occupationbill_g();
            // d3 is freshly constructed, so the delete is matched on the key values its
            // constructor leaves.
            fdc_pm_occupationbill_gDb.Delete(d3);//按实体删除
            fdc_pm_occupationbill_gDb.DeleteById(1);//按id删除
            fdc_pm_occupationbill_gDb.DeleteById(new int[] {1,2 });//按id集合删除
            // Because the condition is constant false, no row qualifies and the delete removes
            // nothing.
            fdc_pm_occupationbill_gDb.Delete(it => false);//按条件删除
            fdc_pm_occupationbill_gDb.AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
