using Sugar.Enties;
using System;
using System.Collections.Generic;
using SqlSugar;

namespace PMS.BusinessCore
{
    /// <summary>
    /// Data manager for the note table; the typed table accessor and Db come from the DbContext
    /// base class.
    /// </summary>
    public class fdc_pm_noteManager : DbContext<fdc_pm_note>
    {
        /// <summary>
        /// Sample routine only. Running it writes to and deletes from the real table, so call it
        /// only against a test database.
        /// </summary>
        public void Study()
        {
            //demo
            var model = fdc_pm_noteDb.GetById(1); //根据id查询
            var list = fdc_pm_noteDb.GetList();  //获取所有数据
            var list2 = fdc_pm_noteDb.GetList(it=>true);//查询条件
            // PageIndex starts at 1, so this asks for the first two rows. The same object is
            // passed to each paging call below, which fills in PageCount.
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };//分页对象
            fdc_pm_noteDb.GetPageList(it => true, page);//分页
            Console.Write(page.PageCount);//总页尾
            fdc_pm_noteDb.GetPageList(it => true, page, it=>SqlFunc.GetRandom() ,OrderByType.Asc);//分页排序
            Console.Write(page.PageCount);//总页尾
            // Filters on the first declared property. Reflection does not promise a fixed order of
            // properties, so this may not be the key column.
            var field = typeof(fdc_pm_note).GetProperties()[0];//条件字段
            List<IConditionalModel> pageWhere = new List<IConditionalModel>();//分页条件
            pageWhere.Add(new ConditionalModel() { FieldName=field.Name, ConditionalType = SqlSugar.ConditionalType.Equal, FieldValue="1"  });
            var list3 = fdc_pm_noteDb.GetPageList(pageWhere, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//多条件分页使用
            //事物
            fdc_pm_noteDb.AsQueryable().Where(x => true).ToList();
            // The empty lambda commits nothing. Work placed inside it commits or rolls back as one
            // unit.
            var result = Db.Ado.UseTran(() =>
            {

            });
            // UseTran reports failure through result instead of throwing, so a failed transaction
            // is noticed only through this check.
            if (result.IsSuccess == false)
            { 
            }
            //插入
            fdc_pm_note d = new fdc_pm_note();
            fdc_pm_note[] insertObjs ={d};
            fdc_pm_noteDb.Insert(d);//按实体插入
            fdc_pm_noteDb.InsertRange(insertObjs);//按实体集合插入
            fdc_pm_noteDb.InsertReturnIdentity(d);//插入返回标识
            fdc_pm_noteDb.AsInsertable(d).ExecuteCommand();

            //更新
            fdc_pm_note d2 = new fdc_pm_note();
            fdc_pm_note[] updateObjs = { d2 };
            fdc_pm_noteDb.Update(d2);//按实体更新
            fdc_pm_noteDb.UpdateRange(updateObjs);//按实体集合更新
            fdc_pm_noteDb.AsUpdateable(d2).ExecuteCommand();

            //删除
            fdc_pm_note d3 = new fdc_pm_note();
            fdc_pm_noteDb.Delete(d3);//按实体删除
            fdc_pm_noteDb.DeleteById(1);//按id删除
            fdc_pm_noteDb.DeleteById(new int[] {1,2 });//按id集合删除
            // The predicate is always false, so no rows are removed.
            fdc_pm_noteDb.Delete(it => false);//按条件删除
            fdc_pm_noteDb.AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
