/*
 * Runs the base class's calls for one entity type in sequence: single and list reads, three paged
 * reads, then insert, update and delete groups. Later calls depend on objects set up earlier. The
 * page object created for the first paged read is passed to the next two, and d, d2 and d3 are
 * each built once and reused within their group.
 */
using Sugar.Enties;
using System;
using System.Collections.Generic;
using SqlSugar;

namespace PMS.BusinessCore
{
    public class fdc_pm_occupationbill_iManager : DbContext<fdc_pm_occupationbill_i>
    {
        public void Study()
        {
            //demo
            var model = fdc_pm_occupationbill_iDb.GetById(1); //根据id查询
            var list = fdc_pm_occupationbill_iDb.GetList();  //获取所有数据
            var list2 = fdc_pm_occupationbill_iDb.GetList(it=>true);//查询条件
            // With PageIndex 1 and PageSize 2 over three rows, page one returns rows one and two
            // and row three falls on page two.
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };//分页对象
            fdc_pm_occupationbill_iDb.GetPageList(it => true, page);//分页
            Console.Write(page.PageCount);//总页尾
            // The sort key is SqlFunc.GetRandom, so which rows land on page one differs from run
            // to run.
            fdc_pm_occupationbill_iDb.GetPageList(it => true, page, it=>SqlFunc.GetRandom() ,OrderByType.Asc);//分页排序
            Console.Write(page.PageCount);//总页尾
            var field = typeof(fdc_pm_occupationbill_i).GetProperties()[0];//条件字段
            List<IConditionalModel> pageWhere = new List<IConditionalModel>();//分页条件
            // Any column name works here only if it exists in the table, since the condition is
            // built from the name as a string.
            pageWhere.Add(new ConditionalModel() { FieldName=field.Name, ConditionalType = SqlSugar.ConditionalType.Equal, FieldValue="1"  });
            var list3 = fdc_pm_occupationbill_iDb.GetPageList(pageWhere, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//多条件分页使用
            //事物
            fdc_pm_occupationbill_iDb.AsQueryable().Where(x => true).ToList();
            var result = Db.Ado.UseTran(() =>
            {

            });
            if (result.IsSuccess == false)
            { 
            }
            //插入
            fdc_pm_occupationbill_i d = new fdc_pm_occupationbill_i();
            // Wrapping d in an array means InsertRange below writes the same object that Insert
            // already wrote.
            fdc_pm_occupationbill_i[] insertObjs ={d};
            fdc_pm_occupationbill_iDb.Insert(d);//按实体插入
            fdc_pm_occupationbill_iDb.InsertRange(insertObjs);//按实体集合插入
            fdc_pm_occupationbill_iDb.InsertReturnIdentity(d);//插入返回标识
            fdc_pm_occupationbill_iDb.AsInsertable(d).ExecuteCommand();

            //更新
            fdc_pm_occupationbill_i d2 = new fdc_pm_occupationbill_i();
            // d2 is the only element, so UpdateRange repeats the update already made by the line
            // above.
            fdc_pm_occupationbill_i[] updateObjs = { d2 };
            fdc_pm_occupationbill_iDb.Update(d2);//按实体更新
            fdc_pm_occupationbill_iDb.UpdateRange(updateObjs);//按实体集合更新
            // AsUpdateable builds the update, and ExecuteCommand then sends it; without
            // ExecuteCommand nothing reaches the database.
            fdc_pm_occupationbill_iDb.AsUpdateable(d2).ExecuteCommand();

            //删除
            fdc_pm_occupationbill_i d3 = new fdc_pm_occupationbill_i();
            fdc_pm_occupationbill_iDb.Delete(d3);//按实体删除
            fdc_pm_occupationbill_iDb.DeleteById(1);//按id删除
            fdc_pm_occupationbill_iDb.DeleteById(new int[] {1,2 });//按id集合删除
            // The predicate is always false, so this delete matches no rows.
            fdc_pm_occupationbill_iDb.Delete(it => false);//按条件删除
            fdc_pm_occupationbill_iDb.AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
