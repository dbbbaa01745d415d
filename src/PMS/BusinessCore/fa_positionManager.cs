/*
 * Exercises SqlSugar data access on the fa_position table through the table client inherited from
 * DbContext<fa_position>. It runs key and list reads, paged reads, a condition-list query and an
 * empty transaction, then inserts, updates and deletes. Everything runs in that order, and the
 * results are discarded apart from the page counts printed to the console.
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
    ///  (fa_position)数据管理
    /// </summary>
    public class fa_positionManager : DbContext<fa_position>     
    {
        /// <summary>
        /// Has no parameters or return value. The calls run strictly in sequence, so the insert
        /// calls precede the update and delete calls.
        /// </summary>
        public void Study()
        {
            //根据主键Id查询
            this.fa_positionDb.GetById(1);
            //查询所有数据
            this.fa_positionDb.GetList();
            //根据表达式查询数据
            this.fa_positionDb.GetList(it=>true);
            //根据条件分页查询
            PageModel p = new PageModel() { PageIndex =1, PageSize = 2};
            // p is passed in and filled by this call. PageIndex 1 and PageSize 2 request the first
            // two rows.
            this.fa_positionDb.GetPageList(it => true, p);
            // Console.Write ends no line, so this count runs straight into the next one printed.
            Console.Write(p.PageCount);
            //根据条件分页排序查询
            this.fa_positionDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
            // Because p is shared, this shows the count set by the randomly ordered query just
            // above.
            Console.Write(p.PageCount);
            //根据条件分页排序查询（动态字符串拼接查询条件实现）
            var list = new List<IConditionalModel>();
            // The field name comes from the first property reflection returns for fa_position. If
            // that were Id, the filter would be Id equal to "1".
            list.Add(new ConditionalModel() { FieldName = typeof(fa_position).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            // The condition list is passed as the first argument, with the same p again.
            this.fa_positionDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);//参数一条件

            //多条件查询链式查询
            this.fa_positionDb.AsQueryable().Where(x => true).ToList();

            //调用事务
            Db.Ado.UseTran(() =>
            {
            })
            .IsSuccess.ToString();//拿到是否执行成功

            // A single new instance with default values feeds all four insert calls below.
            fa_position model = new fa_position();
            //多条数据插入
            fa_position[] models = new fa_position[] { model };
            //执行单条数据插入，返回插入成功的个数
            this.fa_positionDb.Insert(model);
            //执行多条数据插入，返回插入成功的个数
            this.fa_positionDb.InsertRange(models);
            //执行单条数据插入，返回自增量列值返回长整型19位数
            this.fa_positionDb.InsertReturnIdentity(model);
            //执行链式单条数据插入
            this.fa_positionDb.AsInsertable(model).ExecuteCommand();

            //修改

             fa_position updateModel = new fa_position();
            //多条数据修改
             fa_position[] updateModels = new fa_position[] { updateModel };
            //执行根据对象ID修改单条数据
            this.fa_positionDb.Update(updateModel);
            //执行根据对象ID修改多条数据
            this.fa_positionDb.UpdateRange(updateModels);
            //执行链式查询更新全部列实体数据
            this.fa_positionDb.AsUpdateable(updateModel).ExecuteCommand();

            //删除
            fa_position delmodel = new fa_position();
            //根据实体删除数据
            this.fa_positionDb.Delete(delmodel);
            //根据主键删除数据单列主键
             this.fa_positionDb.DeleteById(1);
            //根据主键删除数据单列多值
             this.fa_positionDb.DeleteById(new int[] { 1, 2 });
            //根据条件删除数据
             this.fa_positionDb.Delete(it => 1 == 2);
            //链式条件删除
             this.fa_positionDb.AsDeleteable().Where(it => 1 == 2).ExecuteCommand();
        }
     }
}
