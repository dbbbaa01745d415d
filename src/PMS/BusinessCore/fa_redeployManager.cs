/*
 * Exercises SqlSugar data access on the fa_redeploy table through the table client that
 * fa_redeployManager inherits from DbContext<fa_redeploy>. It runs key and list reads, paged
 * reads, a condition-list query and an empty transaction, then inserts, updates and deletes.
 * Everything runs in that order, and the results are thrown away except the page counts written to
 * the console.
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
    ///  (fa_redeploy)数据管理
    /// </summary>
    public class fa_redeployManager : DbContext<fa_redeploy>     
    {
        /// <summary>
        /// Takes nothing and returns nothing. Each call follows the last, so inserts happen before
        /// the updates and deletes.
        /// </summary>
        public void Study()
        {
            //根据主键Id查询
            this.fa_redeployDb.GetById(1);
            //查询所有数据
            this.fa_redeployDb.GetList();
            //根据表达式查询数据
            this.fa_redeployDb.GetList(it=>true);
            //根据条件分页查询
            PageModel p = new PageModel() { PageIndex =1, PageSize = 2};
            // The call writes its result into p. PageIndex 1 with PageSize 2 selects the first two
            // rows.
            this.fa_redeployDb.GetPageList(it => true, p);
            // No line break follows, so this count and the one below appear on one line.
            Console.Write(p.PageCount);
            //根据条件分页排序查询
            this.fa_redeployDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
            // The same p is reused, so the value printed comes from the random-ordered query
            // above.
            Console.Write(p.PageCount);
            //根据条件分页排序查询（动态字符串拼接查询条件实现）
            var list = new List<IConditionalModel>();
            // The field name is whichever property reflection lists first on fa_redeploy. For a
            // first property Id, the filter would be Id equal to "1".
            list.Add(new ConditionalModel() { FieldName = typeof(fa_redeploy).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            // The condition list takes the first argument's place, and p is shared again.
            this.fa_redeployDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);//参数一条件

            //多条件查询链式查询
            this.fa_redeployDb.AsQueryable().Where(x => true).ToList();

            //调用事务
            Db.Ado.UseTran(() =>
            {
            })
            .IsSuccess.ToString();//拿到是否执行成功

            // The one default-constructed instance is passed to all four insert calls that follow.
            fa_redeploy model = new fa_redeploy();
            //多条数据插入
            fa_redeploy[] models = new fa_redeploy[] { model };
            //执行单条数据插入，返回插入成功的个数
            this.fa_redeployDb.Insert(model);
            //执行多条数据插入，返回插入成功的个数
            this.fa_redeployDb.InsertRange(models);
            //执行单条数据插入，返回自增量列值返回长整型19位数
            this.fa_redeployDb.InsertReturnIdentity(model);
            //执行链式单条数据插入
            this.fa_redeployDb.AsInsertable(model).ExecuteCommand();

            //修改

             fa_redeploy updateModel = new fa_redeploy();
            //多条数据修改
             fa_redeploy[] updateModels = new fa_redeploy[] { updateModel };
            //执行根据对象ID修改单条数据
            this.fa_redeployDb.Update(updateModel);
            //执行根据对象ID修改多条数据
            this.fa_redeployDb.UpdateRange(updateModels);
            //执行链式查询更新全部列实体数据
            this.fa_redeployDb.AsUpdateable(updateModel).ExecuteCommand();

            //删除
            fa_redeploy delmodel = new fa_redeploy();
            //根据实体删除数据
            this.fa_redeployDb.Delete(delmodel);
            //根据主键删除数据单列主键
             this.fa_redeployDb.DeleteById(1);
            //根据主键删除数据单列多值
             this.fa_redeployDb.DeleteById(new int[] { 1, 2 });
            //根据条件删除数据
             this.fa_redeployDb.Delete(it => 1 == 2);
            //链式条件删除
             this.fa_redeployDb.AsDeleteable().Where(it => 1 == 2).ExecuteCommand();
        }
     }
}
