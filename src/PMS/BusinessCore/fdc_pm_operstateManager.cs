/*
 * Calls the base class's read, paging, insert, update and delete operations for one entity type in
 * order. A single page object carries through all three paged queries, and three newly constructed
 * entities are used for the write groups.
 */
using Sugar.Enties;
using System;
using System.Collections.Generic;
using SqlSugar;

namespace PMS.BusinessCore
{
    public class fdc_pm_operstateManager : DbContext<fdc_pm_operstate>
    {
        public void Study()
        {
            //demo
            var model = fdc_pm_operstateDb.GetById(1); //根据id查询
            var list = fdc_pm_operstateDb.GetList();  //获取所有数据
            var list2 = fdc_pm_operstateDb.GetList(it=>true);//查询条件
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };//分页对象
            fdc_pm_operstateDb.GetPageList(it => true, page);//分页
            Console.Write(page.PageCount);//总页尾
            // The page object is reused, so this sorted query overwrites the count left by the
            // previous call before it is printed.
            fdc_pm_operstateDb.GetPageList(it => true, page, it=>SqlFunc.GetRandom() ,OrderByType.Asc);//分页排序
            Console.Write(page.PageCount);//总页尾
            // Reflection gives no fixed property order, so the filter column can vary, and the
            // lookup fails on a type with no public properties.
            var field = typeof(fdc_pm_operstate).GetProperties()[0];//条件字段
            List<IConditionalModel> pageWhere = new List<IConditionalModel>();//分页条件
            // Matches rows whose chosen column equals the string "1".
            pageWhere.Add(new ConditionalModel() { FieldName=field.Name, ConditionalType = SqlSugar.ConditionalType.Equal, FieldValue="1"  });
            var list3 = fdc_pm_operstateDb.GetPageList(pageWhere, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//多条件分页使用
            //事物
            fdc_pm_operstateDb.AsQueryable().Where(x => true).ToList();
            var result = Db.Ado.UseTran(() =>
            {

            });
            if (result.IsSuccess == false)
            { 
            }
            //插入
            fdc_pm_operstate d = new fdc_pm_operstate();
            fdc_pm_operstate[] insertObjs ={d};
            fdc_pm_operstateDb.Insert(d);//按实体插入
            // The array contains d, so d is written a second time here.
            fdc_pm_operstateDb.InsertRange(insertObjs);//按实体集合插入
            fdc_pm_operstateDb.InsertReturnIdentity(d);//插入返回标识
            fdc_pm_operstateDb.AsInsertable(d).ExecuteCommand();

            //更新
            fdc_pm_operstate d2 = new fdc_pm_operstate();
            fdc_pm_operstate[] updateObjs = { d2 };
            fdc_pm_operstateDb.Update(d2);//按实体更新
            fdc_pm_operstateDb.UpdateRange(updateObjs);//按实体集合更新
            // Only ExecuteCommand sends the built update; AsUpdateable alone does nothing.
            fdc_pm_operstateDb.AsUpdateable(d2).ExecuteCommand();

            //删除
            fdc_pm_operstate d3 = new fdc_pm_operstate();
            fdc_pm_operstateDb.Delete(d3);//按实体删除
            fdc_pm_operstateDb.DeleteById(1);//按id删除
            // Of ids 1 and 2, row 1 was already removed by the line above.
            fdc_pm_operstateDb.DeleteById(new int[] {1,2 });//按id集合删除
            // A constant-false predicate selects nothing, so no row is deleted.
            fdc_pm_operstateDb.Delete(it => false);//按条件删除
            fdc_pm_operstateDb.AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
