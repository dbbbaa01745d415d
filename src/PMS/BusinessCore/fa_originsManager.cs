/*
 * Exercises SqlSugar data access on the fa_origins table through the table client inherited from
 * DbContext<fa_origins>. It runs key and list reads, paged reads, a condition-list query and an
 * empty transaction, then inserts, updates and deletes. Everything runs in that order, and the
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
    ///  (fa_origins)数据管理
    /// </summary>
    public class fa_originsManager : DbContext<fa_origins>     
    {
        /// <summary>
        /// Takes no input and returns nothing. Every call runs in sequence, so the inserts come
        /// before the updates and deletes below.
        /// </summary>
        public void Study()
        {
            //根据主键Id查询
            this.fa_originsDb.GetById(1);
            //查询所有数据
            this.fa_originsDb.GetList();
            //根据表达式查询数据
            this.fa_originsDb.GetList(it=>true);
            //根据条件分页查询
            PageModel p = new PageModel() { PageIndex =1, PageSize = 2};
            // The call fills in p. PageIndex 1 with PageSize 2 asks for the first two matching
            // rows.
            this.fa_originsDb.GetPageList(it => true, p);
            // Write adds no line break, so this count and the next one print side by side.
            Console.Write(p.PageCount);
            //根据条件分页排序查询
            this.fa_originsDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
            // p was reused, so this prints the count from the random-ordered query above.
            Console.Write(p.PageCount);
            //根据条件分页排序查询（动态字符串拼接查询条件实现）
            var list = new List<IConditionalModel>();
            // The field name is the first property that reflection reports for fa_origins. If that
            // property were Id, the filter would read Id equal to "1".
            list.Add(new ConditionalModel() { FieldName = typeof(fa_origins).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            // The list is the condition argument, and p is reused once more.
            this.fa_originsDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);//参数一条件

            //多条件查询链式查询
            this.fa_originsDb.AsQueryable().Where(x => true).ToList();

            //调用事务
            Db.Ado.UseTran(() =>
            {
            })
            .IsSuccess.ToString();//拿到是否执行成功

            // One default-constructed instance goes through all four insert calls below.
            fa_origins model = new fa_origins();
            //多条数据插入
            fa_origins[] models = new fa_origins[] { model };
            //执行单条数据插入，返回插入成功的个数
            this.fa_originsDb.Insert(model);
            //执行多条数据插入，返回插入成功的个数
            this.fa_originsDb.InsertRange(models);
            //执行单条数据插入，返回自增量列值返回长整型19位数
            this.fa_originsDb.InsertReturnIdentity(model);
            //执行链式单条数据插入
            this.fa_originsDb.AsInsertable(model).ExecuteCommand();

            //修改

             fa_origins updateModel = new fa_origins();
            //多条数据修改
             fa_origins[] updateModels = new fa_origins[] { updateModel };
            //执行根据对象ID修改单条数据
            this.fa_originsDb.Update(updateModel);
            //执行根据对象ID修改多条数据
            this.fa_originsDb.UpdateRange(updateModels);
            //执行链式查询更新全部列实体数据
            this.fa_originsDb.AsUpdateable(updateModel).ExecuteCommand();

            //删除
            fa_origins delmodel = new fa_origins();
            //根据实体删除数据
            this.fa_originsDb.Delete(delmodel);
            //根据主键删除数据单列主键
             this.fa_originsDb.DeleteById(1);
            //根据主键删除数据单列多值
             this.fa_originsDb.DeleteById(new int[] { 1, 2 });
            //根据条件删除数据
             this.fa_originsDb.Delete(it => 1 == 2);
            //链式条件删除
             this.fa_originsDb.AsDeleteable().Where(it => 1 == 2).ExecuteCommand();
        }
     }
}
