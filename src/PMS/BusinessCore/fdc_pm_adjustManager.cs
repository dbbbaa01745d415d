/*
 * Exercises SqlSugar data access on the fdc_pm_adjust table through the table client inherited
 * from DbContext<fdc_pm_adjust>. It runs key and list reads, paged reads, a condition-list query
 * and an empty transaction, then inserts, updates and deletes. The calls run in that order, and
 * results are discarded except the page counts written to the console.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using SqlSugar;
using Sugar.Enties;
using Utils;
namespace PMS.BusinessCore
{
    /// <summary>
    ///  (fdc_pm_adjust)数据管理
    /// </summary>
    public class fdc_pm_adjustManager : DbContext<fdc_pm_adjust>     
    {
        /// <summary>
        /// Has no parameters or return value. Every call runs in the order written, so the inserts
        /// come before the updates and the deletes.
        /// </summary>
        public void Study()
        {
            //根据主键Id查询
            this.fdc_pm_adjustDb.GetById(1);
            //查询所有数据
            this.fdc_pm_adjustDb.GetList();
            //根据表达式查询数据
            this.fdc_pm_adjustDb.GetList(it=>true);
            //根据条件分页查询
            PageModel p = new PageModel() { PageIndex =1, PageSize = 2};
            // p goes in with the page request and is filled by the call. PageIndex 1 with PageSize
            // 2 means the first two rows.
            this.fdc_pm_adjustDb.GetPageList(it => true, p);
            // Write does not end the line, so this count runs into the next one printed.
            Console.Write(p.PageCount);
            //根据条件分页排序查询
            this.fdc_pm_adjustDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
            // p is the same object as above, so this shows the count from the random-ordered
            // query.
            Console.Write(p.PageCount);
            //根据条件分页排序查询（动态字符串拼接查询条件实现）
            var list = new List<IConditionalModel>();
            // The field name is the first property reflection lists for fdc_pm_adjust. If that
            // were Id, the filter would compare Id with "1".
            list.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_adjust).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            // The condition list is passed as the first argument, and p is reused again.
            this.fdc_pm_adjustDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);//参数一条件

            //多条件查询链式查询
            this.fdc_pm_adjustDb.AsQueryable().Where(x => true).ToList();

            //调用事务
            Db.Ado.UseTran(() =>
            {
            })
            .IsSuccess.ToString();//拿到是否执行成功

            // One default-constructed instance is sent through all four insert calls that follow.
            fdc_pm_adjust model = new fdc_pm_adjust();
            //多条数据插入
            fdc_pm_adjust[] models = new fdc_pm_adjust[] { model };
            //执行单条数据插入，返回插入成功的个数
            this.fdc_pm_adjustDb.Insert(model);
            //执行多条数据插入，返回插入成功的个数
            this.fdc_pm_adjustDb.InsertRange(models);
            //执行单条数据插入，返回自增量列值返回长整型19位数
            this.fdc_pm_adjustDb.InsertReturnIdentity(model);
            //执行链式单条数据插入
            this.fdc_pm_adjustDb.AsInsertable(model).ExecuteCommand();

            //修改

             fdc_pm_adjust updateModel = new fdc_pm_adjust();
            //多条数据修改
             fdc_pm_adjust[] updateModels = new fdc_pm_adjust[] { updateModel };
            //执行根据对象ID修改单条数据
            this.fdc_pm_adjustDb.Update(updateModel);
            //执行根据对象ID修改多条数据
            this.fdc_pm_adjustDb.UpdateRange(updateModels);
            //执行链式查询更新全部列实体数据
            this.fdc_pm_adjustDb.AsUpdateable(updateModel).ExecuteCommand();

            //删除
            fdc_pm_adjust delmodel = new fdc_pm_adjust();
            //根据实体删除数据
            this.fdc_pm_adjustDb.Delete(delmodel);
            //根据主键删除数据单列主键
             this.fdc_pm_adjustDb.DeleteById(1);
            //根据主键删除数据单列多值
             this.fdc_pm_adjustDb.DeleteById(new int[] { 1, 2 });
            //根据条件删除数据
             this.fdc_pm_adjustDb.Delete(it => 1 == 2);
            //链式条件删除
             this.fdc_pm_adjustDb.AsDeleteable().Where(it => 1 == 2).ExecuteCommand();
        }
     }
}
