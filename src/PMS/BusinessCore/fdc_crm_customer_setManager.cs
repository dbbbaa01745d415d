/*
 * Exercises SqlSugar data access on the fdc_crm_customer_set table through the table client
 * inherited from DbContext<fdc_crm_customer_set>. It runs key and list reads, paged reads, a
 * condition-list query and an empty transaction, then inserts, updates and deletes. All of these
 * run in that order, and every result is discarded except the page counts written to the console.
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
    ///  (fdc_crm_customer_set)数据管理
    /// </summary>
    public class fdc_crm_customer_setManager : DbContext<fdc_crm_customer_set>     
    {
        /// <summary>
        /// Takes no arguments and returns nothing. The calls execute strictly in sequence, so all
        /// the insert calls run first, then the updates, then the deletes.
        /// </summary>
        public void Study()
        {
            //根据主键Id查询
            this.fdc_crm_customer_setDb.GetById(1);
            //查询所有数据
            this.fdc_crm_customer_setDb.GetList();
            //根据表达式查询数据
            this.fdc_crm_customer_setDb.GetList(it=>true);
            //根据条件分页查询
            PageModel p = new PageModel() { PageIndex =1, PageSize = 2};
            // This call fills in p. PageIndex 1 and PageSize 2 request the first page of two rows.
            this.fdc_crm_customer_setDb.GetPageList(it => true, p);
            // Console.Write adds no newline, so this count and the next print on the same line
            // without a separator.
            Console.Write(p.PageCount);
            //根据条件分页排序查询
            this.fdc_crm_customer_setDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
            // p was reused from the call above, so this prints the count set by the random-ordered
            // query.
            Console.Write(p.PageCount);
            //根据条件分页排序查询（动态字符串拼接查询条件实现）
            var list = new List<IConditionalModel>();
            // The field name is the first property reflection returns for fdc_crm_customer_set. If
            // that property were Id, the filter would test Id equal to the string "1".
            list.Add(new ConditionalModel() { FieldName = typeof(fdc_crm_customer_set).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            // The condition list is the first argument, and p is reused a third time.
            this.fdc_crm_customer_setDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);//参数一条件

            //多条件查询链式查询
            this.fdc_crm_customer_setDb.AsQueryable().Where(x => true).ToList();

            //调用事务
            Db.Ado.UseTran(() =>
            {
            })
            .IsSuccess.ToString();//拿到是否执行成功

            // A single default-constructed instance is passed to each of the four insert calls
            // below.
            fdc_crm_customer_set model = new fdc_crm_customer_set();
            //多条数据插入
            fdc_crm_customer_set[] models = new fdc_crm_customer_set[] { model };
            //执行单条数据插入，返回插入成功的个数
            this.fdc_crm_customer_setDb.Insert(model);
            //执行多条数据插入，返回插入成功的个数
            this.fdc_crm_customer_setDb.InsertRange(models);
            //执行单条数据插入，返回自增量列值返回长整型19位数
            this.fdc_crm_customer_setDb.InsertReturnIdentity(model);
            //执行链式单条数据插入
            this.fdc_crm_customer_setDb.AsInsertable(model).ExecuteCommand();

            //修改

             fdc_crm_customer_set updateModel = new fdc_crm_customer_set();
            //多条数据修改
             fdc_crm_customer_set[] updateModels = new fdc_crm_customer_set[] { updateModel };
            //执行根据对象ID修改单条数据
            this.fdc_crm_customer_setDb.Update(updateModel);
            //执行根据对象ID修改多条数据
            this.fdc_crm_customer_setDb.UpdateRange(updateModels);
            //执行链式查询更新全部列实体数据
            this.fdc_crm_customer_setDb.AsUpdateable(updateModel).ExecuteCommand();

            //删除
            fdc_crm_customer_set delmodel = new fdc_crm_customer_set();
            //根据实体删除数据
            this.fdc_crm_customer_setDb.Delete(delmodel);
            //根据主键删除数据单列主键
             this.fdc_crm_customer_setDb.DeleteById(1);
            //根据主键删除数据单列多值
             this.fdc_crm_customer_setDb.DeleteById(new int[] { 1, 2 });
            //根据条件删除数据
             this.fdc_crm_customer_setDb.Delete(it => 1 == 2);
            //链式条件删除
             this.fdc_crm_customer_setDb.AsDeleteable().Where(it => 1 == 2).ExecuteCommand();
        }
     }
}
