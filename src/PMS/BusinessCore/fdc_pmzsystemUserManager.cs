/*
 * Exercises SqlSugar data access on the fdc_pmzsystemUser table through the table client inherited
 * from DbContext<fdc_pmzsystemUser>. It runs key and list reads, paged reads, a condition-list
 * query and an empty transaction, then inserts, updates and deletes. All of these run in that
 * order, and the results are discarded except the page counts written to the console.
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
    ///  (fdc_pmzsystemUser)数据管理
    /// </summary>
    public class fdc_pmzsystemUserManager : DbContext<fdc_pmzsystemUser>     
    {
        /// <summary>
        /// Takes no input and returns nothing. Each call runs after the previous one, so every
        /// insert runs before the update calls, and those run before the delete calls.
        /// </summary>
        public void Study()
        {
            //根据主键Id查询
            this.fdc_pmzsystemUserDb.GetById(1);
            //查询所有数据
            this.fdc_pmzsystemUserDb.GetList();
            //根据表达式查询数据
            this.fdc_pmzsystemUserDb.GetList(it=>true);
            //根据条件分页查询
            PageModel p = new PageModel() { PageIndex =1, PageSize = 2};
            // The call fills in p. PageIndex 1 with PageSize 2 asks for the first two rows that
            // match.
            this.fdc_pmzsystemUserDb.GetPageList(it => true, p);
            // Console.Write writes no newline, so this count and the following one appear together
            // on one line.
            Console.Write(p.PageCount);
            //根据条件分页排序查询
            this.fdc_pmzsystemUserDb.GetPageList(it => true, p, it => SqlFunc.GetRandom(), OrderByType.Asc);
            // p is shared with the previous call, so this prints the count from the random-ordered
            // query.
            Console.Write(p.PageCount);
            //根据条件分页排序查询（动态字符串拼接查询条件实现）
            var list = new List<IConditionalModel>();
            // The field name is taken from the first property reflection reports for
            // fdc_pmzsystemUser. If that were Id, the filter would read Id equal to "1".
            list.Add(new ConditionalModel() { FieldName = typeof(fdc_pmzsystemUser).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            // The list is passed as the condition argument, and p is used once more.
            this.fdc_pmzsystemUserDb.GetPageList(list, p, it => SqlFunc.GetRandom(), OrderByType.Asc);//参数一条件

            //多条件查询链式查询
            this.fdc_pmzsystemUserDb.AsQueryable().Where(x => true).ToList();

            //调用事务
            Db.Ado.UseTran(() =>
            {
            })
            .IsSuccess.ToString();//拿到是否执行成功

            // A single new default instance is fed to all four insert calls below.
            fdc_pmzsystemUser model = new fdc_pmzsystemUser();
            //多条数据插入
            fdc_pmzsystemUser[] models = new fdc_pmzsystemUser[] { model };
            //执行单条数据插入，返回插入成功的个数
            this.fdc_pmzsystemUserDb.Insert(model);
            //执行多条数据插入，返回插入成功的个数
            this.fdc_pmzsystemUserDb.InsertRange(models);
            //执行单条数据插入，返回自增量列值返回长整型19位数
            this.fdc_pmzsystemUserDb.InsertReturnIdentity(model);
            //执行链式单条数据插入
            this.fdc_pmzsystemUserDb.AsInsertable(model).ExecuteCommand();

            //修改

             fdc_pmzsystemUser updateModel = new fdc_pmzsystemUser();
            //多条数据修改
             fdc_pmzsystemUser[] updateModels = new fdc_pmzsystemUser[] { updateModel };
            //执行根据对象ID修改单条数据
            this.fdc_pmzsystemUserDb.Update(updateModel);
            //执行根据对象ID修改多条数据
            this.fdc_pmzsystemUserDb.UpdateRange(updateModels);
            //执行链式查询更新全部列实体数据
            this.fdc_pmzsystemUserDb.AsUpdateable(updateModel).ExecuteCommand();

            //删除
            fdc_pmzsystemUser delmodel = new fdc_pmzsystemUser();
            //根据实体删除数据
            this.fdc_pmzsystemUserDb.Delete(delmodel);
            //根据主键删除数据单列主键
             this.fdc_pmzsystemUserDb.DeleteById(1);
            //根据主键删除数据单列多值
             this.fdc_pmzsystemUserDb.DeleteById(new int[] { 1, 2 });
            //根据条件删除数据
             this.fdc_pmzsystemUserDb.Delete(it => 1 == 2);
            //链式条件删除
             this.fdc_pmzsystemUserDb.AsDeleteable().Where(it => 1 == 2).ExecuteCommand();
        }
     }
}
