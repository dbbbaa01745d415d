/*
 * Steps through the read, paging, insert, update and delete calls that the base class makes
 * available for one entity type, in a fixed sequence. State moves between steps only through
 * reused objects: the single page object passes through three paged queries, and three new
 * entities, d, d2 and d3, are written, updated and deleted in turn.
 */
using Sugar.Enties;
using System;
using System.Collections.Generic;
using SqlSugar;

namespace PMS.BusinessCore
{
    public class fdc_pm_occupationbill_cManager : DbContext<fdc_pm_occupationbill_c>
    {
        public void Study()
        {
            //demo
            var model = fdc_pm_occupationbill_cDb.GetById(1); //根据id查询
            // Loads every row of the table into memory in one list.
            var list = fdc_pm_occupationbill_cDb.GetList();  //获取所有数据
            // A predicate that is always true returns the same rows as GetList with no argument.
            var list2 = fdc_pm_occupationbill_cDb.GetList(it=>true);//查询条件
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };//分页对象
            fdc_pm_occupationbill_cDb.GetPageList(it => true, page);//分页
            Console.Write(page.PageCount);//总页尾
            fdc_pm_occupationbill_cDb.GetPageList(it => true, page, it=>SqlFunc.GetRandom() ,OrderByType.Asc);//分页排序
            Console.Write(page.PageCount);//总页尾
            // This picks whichever public property reflection lists first, which need not be the
            // key; the call throws if the type has none.
            var field = typeof(fdc_pm_occupationbill_c).GetProperties()[0];//条件字段
            List<IConditionalModel> pageWhere = new List<IConditionalModel>();//分页条件
            // FieldValue is the string "1", and Equal turns this into a single equality test on
            // that column.
            pageWhere.Add(new ConditionalModel() { FieldName=field.Name, ConditionalType = SqlSugar.ConditionalType.Equal, FieldValue="1"  });
            var list3 = fdc_pm_occupationbill_cDb.GetPageList(pageWhere, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//多条件分页使用
            //事物
            fdc_pm_occupationbill_cDb.AsQueryable().Where(x => true).ToList();
            var result = Db.Ado.UseTran(() =>
            {

            });
            if (result.IsSuccess == false)
            { 
            }
            //插入
            fdc_pm_occupationbill_c d = new fdc_pm_occupationbill_c();
            // A one-element array around the same d, so InsertRange below writes d once more.
            fdc_pm_occupationbill_c[] insertObjs ={d};
            fdc_pm_occupationbill_cDb.Insert(d);//按实体插入
            fdc_pm_occupationbill_cDb.InsertRange(insertObjs);//按实体集合插入
            fdc_pm_occupationbill_cDb.InsertReturnIdentity(d);//插入返回标识
            fdc_pm_occupationbill_cDb.AsInsertable(d).ExecuteCommand();

            //更新
            fdc_pm_occupationbill_c d2 = new fdc_pm_occupationbill_c();
            // This array holds d2 itself, so UpdateRange updates the same row that Update has just
            // written.
            fdc_pm_occupationbill_c[] updateObjs = { d2 };
            fdc_pm_occupationbill_cDb.Update(d2);//按实体更新
            fdc_pm_occupationbill_cDb.UpdateRange(updateObjs);//按实体集合更新
            fdc_pm_occupationbill_cDb.AsUpdateable(d2).ExecuteCommand();

            //删除
            fdc_pm_occupationbill_c d3 = new fdc_pm_occupationbill_c();
            fdc_pm_occupationbill_cDb.Delete(d3);//按实体删除
            fdc_pm_occupationbill_cDb.DeleteById(1);//按id删除
            // Row 1 was removed by the line above, so of ids 1 and 2 only row 2 can still be
            // deleted here.
            fdc_pm_occupationbill_cDb.DeleteById(new int[] {1,2 });//按id集合删除
            fdc_pm_occupationbill_cDb.Delete(it => false);//按条件删除
            fdc_pm_occupationbill_cDb.AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
