/*
 * Exercises SqlSugar data access on the fa_redeploy_b table through the table client inherited
 * from DbContext<fa_redeploy_b>. It runs key and list reads, paged reads, a condition-list query
 * and an empty transaction, then inserts, updates and deletes. All of it runs in that order, and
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
    ///  (fa_redeploy_b)数据管理
    /// </summary>
    public class fa_redeploy_bManager : DbContext<fa_redeploy_b>     
    {
        /// <summary>
        /// Has no parameters and no return value. Calls run one after another, so the insert calls
        /// complete their turn before any update or delete call.
        /// </summary>
        public void Study()
        {
            //根据主键Id查询
            this.fa_redeploy_bDb.GetById(1);
            //查询所有数据
            this.fa_redeploy_bDb.GetList();
            //根据表达式查询数据
            this.fa_redeploy_bDb.GetList(it=>true);
            //根据条件分页查询
            PageModel p = new PageModel() { PageIndex =1, PageSize = 2};
            // p carries the page request in and the count back out. PageIndex 1 with PageSize 2
            // means the first two rows.
            this.fa_redeploy_bDb.GetPageList(it => true, p);
            // Write leaves the cursor on the same line, so the next count prints right after this
            // one.
            Console.Write(p.PageCount);
            //根据条件分页排序查询
            this.fa_redeploy_bDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
            // p is shared with the call above, so this reflects the count from the random-ordered
            // query.
            Console.Write(p.PageCount);
            //根据条件分页排序查询（动态字符串拼接查询条件实现）
            var list = new List<IConditionalModel>();
            // The field name is taken from the first property reflection reports for
            // fa_redeploy_b. If that were Id, the filter would match Id equal to "1".
            list.Add(new ConditionalModel() { FieldName = typeof(fa_redeploy_b).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            // The conditions go in as the first argument, and p is reused.
            this.fa_redeploy_bDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);//参数一条件

            //多条件查询链式查询
            this.fa_redeploy_bDb.AsQueryable().Where(x => true).ToList();

            //调用事务
            Db.Ado.UseTran(() =>
            {
            })
            .IsSuccess.ToString();//拿到是否执行成功

            // A single default-constructed instance is used for all four insert calls below.
            fa_redeploy_b model = new fa_redeploy_b();
            //多条数据插入
            fa_redeploy_b[] models = new fa_redeploy_b[] { model };
            //执行单条数据插入，返回插入成功的个数
            this.fa_redeploy_bDb.Insert(model);
            //执行多条数据插入，返回插入成功的个数
            this.fa_redeploy_bDb.InsertRange(models);
            //执行单条数据插入，返回自增量列值返回长整型19位数
            this.fa_redeploy_bDb.InsertReturnIdentity(model);
            //执行链式单条数据插入
            this.fa_redeploy_bDb.AsInsertable(model).ExecuteCommand();

            //修改

             fa_redeploy_b updateModel = new fa_redeploy_b();
            //多条数据修改
             fa_redeploy_b[] updateModels = new fa_redeploy_b[] { updateModel };
            //执行根据对象ID修改单条数据
            this.fa_redeploy_bDb.Update(updateModel);
            //执行根据对象ID修改多条数据
            this.fa_redeploy_bDb.UpdateRange(updateModels);
            //执行链式查询更新全部列实体数据
            this.fa_redeploy_bDb.AsUpdateable(updateModel).ExecuteCommand();

            //删除
            fa_redeploy_b delmodel = new fa_redeploy_b();
            //根据实体删除数据
            this.fa_redeploy_bDb.Delete(delmodel);
            //根据主键删除数据单列主键
             this.fa_redeploy_bDb.DeleteById(1);
            //根据主键删除数据单列多值
             this.fa_redeploy_bDb.DeleteById(new int[] { 1, 2 });
            //根据条件删除数据
             this.fa_redeploy_bDb.Delete(it => 1 == 2);
            //链式条件删除
             this.fa_redeploy_bDb.AsDeleteable().Where(it => 1 == 2).ExecuteCommand();
        }
     }
}
