/*
 * Runs the query, paging, insert, update and delete calls that the base class offers for one
 * entity type, one after another. Objects carry over between steps: one page object serves all
 * three paged reads, and the new entities d, d2 and d3 each feed one write group.
 */
using Sugar.Enties;
using System;
using System.Collections.Generic;
using SqlSugar;

namespace PMS.BusinessCore
{
    public class fdc_pm_occupationManager : DbContext<fdc_pm_occupation>
    {
        public void Study()
        {
            //demo
            var model = fdc_pm_occupationDb.GetById(1); //根据id查询
            var list = fdc_pm_occupationDb.GetList();  //获取所有数据
            var list2 = fdc_pm_occupationDb.GetList(it=>true);//查询条件
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };//分页对象
            fdc_pm_occupationDb.GetPageList(it => true, page);//分页
            // PageCount is read only after the call because GetPageList writes its count back into
            // the page object passed to it.
            Console.Write(page.PageCount);//总页尾
            fdc_pm_occupationDb.GetPageList(it => true, page, it=>SqlFunc.GetRandom() ,OrderByType.Asc);//分页排序
            Console.Write(page.PageCount);//总页尾
            // Indexing [0] throws if the entity has no public properties, and reflection does not
            // promise which property comes first.
            var field = typeof(fdc_pm_occupation).GetProperties()[0];//条件字段
            List<IConditionalModel> pageWhere = new List<IConditionalModel>();//分页条件
            pageWhere.Add(new ConditionalModel() { FieldName=field.Name, ConditionalType = SqlSugar.ConditionalType.Equal, FieldValue="1"  });
            var list3 = fdc_pm_occupationDb.GetPageList(pageWhere, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//多条件分页使用
            //事物
            fdc_pm_occupationDb.AsQueryable().Where(x => true).ToList();
            var result = Db.Ado.UseTran(() =>
            {

            });
            if (result.IsSuccess == false)
            { 
            }
            //插入
            fdc_pm_occupation d = new fdc_pm_occupation();
            fdc_pm_occupation[] insertObjs ={d};
            fdc_pm_occupationDb.Insert(d);//按实体插入
            // The array holds the same d as the line above, so d is inserted again here; across
            // these four lines d is inserted four times.
            fdc_pm_occupationDb.InsertRange(insertObjs);//按实体集合插入
            fdc_pm_occupationDb.InsertReturnIdentity(d);//插入返回标识
            // AsInsertable only builds the insert; nothing is sent until ExecuteCommand runs it.
            fdc_pm_occupationDb.AsInsertable(d).ExecuteCommand();

            //更新
            fdc_pm_occupation d2 = new fdc_pm_occupation();
            fdc_pm_occupation[] updateObjs = { d2 };
            fdc_pm_occupationDb.Update(d2);//按实体更新
            fdc_pm_occupationDb.UpdateRange(updateObjs);//按实体集合更新
            fdc_pm_occupationDb.AsUpdateable(d2).ExecuteCommand();

            //删除
            fdc_pm_occupation d3 = new fdc_pm_occupation();
            fdc_pm_occupationDb.Delete(d3);//按实体删除
            fdc_pm_occupationDb.DeleteById(1);//按id删除
            // Deletes ids 1 and 2, but row 1 is already gone after the line above, so this can
            // remove at most one more row.
            fdc_pm_occupationDb.DeleteById(new int[] {1,2 });//按id集合删除
            fdc_pm_occupationDb.Delete(it => false);//按条件删除
            fdc_pm_occupationDb.AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
