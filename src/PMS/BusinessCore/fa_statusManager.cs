/*
 * Exercises SqlSugar data access on the fa_status table through the table client inherited from
 * DbContext<fa_status>. It runs key and list reads, paged reads, a condition-list query and an
 * empty transaction, then inserts, updates and deletes. These run in that order, and results are
 * discarded except the page counts written to the console.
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
    ///  (fa_status)数据管理
    /// </summary>
    public class fa_statusManager : DbContext<fa_status>     
    {
        /// <summary>
        /// No input, no return value. Each call runs in turn, so inserts run ahead of the update
        /// and delete calls.
        /// </summary>
        public void Study()
        {
            //根据主键Id查询
            this.fa_statusDb.GetById(1);
            //查询所有数据
            this.fa_statusDb.GetList();
            //根据表达式查询数据
            this.fa_statusDb.GetList(it=>true);
            //根据条件分页查询
            PageModel p = new PageModel() { PageIndex =1, PageSize = 2};
            // The call fills p. PageIndex 1 with PageSize 2 asks for the first two matching rows.
            this.fa_statusDb.GetPageList(it => true, p);
            // Console.Write adds no line break, so this count sits beside the next one.
            Console.Write(p.PageCount);
            //根据条件分页排序查询
            this.fa_statusDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
            // With p reused, this prints the count from the random-ordered query just run.
            Console.Write(p.PageCount);
            //根据条件分页排序查询（动态字符串拼接查询条件实现）
            var list = new List<IConditionalModel>();
            // The field name is the first property reflection yields for fa_status. If that were
            // Id, the condition would become Id equal to "1".
            list.Add(new ConditionalModel() { FieldName = typeof(fa_status).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            // The condition list serves as the first argument, and p is passed again.
            this.fa_statusDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);//参数一条件

            //多条件查询链式查询
            this.fa_statusDb.AsQueryable().Where(x => true).ToList();

            //调用事务
            Db.Ado.UseTran(() =>
            {
            })
            .IsSuccess.ToString();//拿到是否执行成功

            // One new default instance is the input to all four insert calls below.
            fa_status model = new fa_status();
            //多条数据插入
            fa_status[] models = new fa_status[] { model };
            //执行单条数据插入，返回插入成功的个数
            this.fa_statusDb.Insert(model);
            //执行多条数据插入，返回插入成功的个数
            this.fa_statusDb.InsertRange(models);
            //执行单条数据插入，返回自增量列值返回长整型19位数
            this.fa_statusDb.InsertReturnIdentity(model);
            //执行链式单条数据插入
            this.fa_statusDb.AsInsertable(model).ExecuteCommand();

            //修改

             fa_status updateModel = new fa_status();
            //多条数据修改
             fa_status[] updateModels = new fa_status[] { updateModel };
            //执行根据对象ID修改单条数据
            this.fa_statusDb.Update(updateModel);
            //执行根据对象ID修改多条数据
            this.fa_statusDb.UpdateRange(updateModels);
            //执行链式查询更新全部列实体数据
            this.fa_statusDb.AsUpdateable(updateModel).ExecuteCommand();

            //删除
            fa_status delmodel = new fa_status();
            //根据实体删除数据
            this.fa_statusDb.Delete(delmodel);
            //根据主键删除数据单列主键
             this.fa_statusDb.DeleteById(1);
            //根据主键删除数据单列多值
             this.fa_statusDb.DeleteById(new int[] { 1, 2 });
            //根据条件删除数据
             this.fa_statusDb.Delete(it => 1 == 2);
            //链式条件删除
             this.fa_statusDb.AsDeleteable().Where(it => 1 == 2).ExecuteCommand();
        }
     }
}
