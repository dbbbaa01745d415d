/*
 * Steps through the SqlSugar calls inherited from DbContext<fdc_pm_rentout_rethouse> for
 * fdc_pm_rentout_rethouse: lookup by key, unfiltered and filtered lists, three paged queries, an
 * empty transaction, and then the insert, update and delete variants in that order. The inherited
 * fdc_pm_rentout_rethouseDb client serves every query and write, and Db.Ado runs the transaction.
 * Returned data is dropped; only page.PageCount is printed.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Linq.Expressions;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_pm_rentout_rethouse
    /// </summary>
	public class fdc_pm_rentout_rethouseManager:DbContext<fdc_pm_rentout_rethouse>
	{
     
        /// <summary>
        /// 重点：conn是数据库连接对象，执行sql可以不用管理conn的Open和Close，也可以事务处理，使用示范如下；
        /// (例如：使用conn.Ado.SqlQuery<fdc_pm_rentout_rethouse>(sql); 进行sql查询；
        /// 例如：使用conn.Ado.ExecuteCommand(sql); 进行执行sql，例如增删改sql；
        /// 例如：使用conn.Ado.GetInt(sql); 进行执行获取返回int类型的执行，比如返回受影响行数，或者使用存储过程返回受影响行数，等等；
        /// 例如：使用conn.Ado.GetString(sql); 进行执行获取返回string类型的执行，等等;
        /// 等等、、、、）
        /// </summary>
        public void Study()
        {
            //查询单表      
            fdc_pm_rentout_rethouseDb.GetById(1); //根据主键查询
            fdc_pm_rentout_rethouseDb.GetList();//查询所有
            fdc_pm_rentout_rethouseDb.GetList(it =>true);//根据条件查询
            // The page object is reused by all three GetPageList calls below, so its PageCount
            // reflects the most recent paging call; size 2 on page 1 caps each result at two rows.
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            fdc_pm_rentout_rethouseDb.GetPageList(it => true, page);//根据条件分页查询
            Console.Write(page.PageCount);
            fdc_pm_rentout_rethouseDb.GetPageList(it => true, page, it=>SqlFunc.GetRandom(),OrderByType.Asc);//根据条件排序并分页查询
            Console.Write(page.PageCount);
            List<IConditionalModel> listWhere = new List<IConditionalModel>();
            // The field name comes from the first property reflection returns for
            // fdc_pm_rentout_rethouse, and Equal matches it against the string "1".
            listWhere.Add(new ConditionalModel() { FieldName =typeof(fdc_pm_rentout_rethouse).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            fdc_pm_rentout_rethouseDb.GetPageList(listWhere, page, it=> SqlFunc.GetRandom(),OrderByType.Asc);//根据条件排序并分页查询(无序多条件查询)
            
            //查询多表
           fdc_pm_rentout_rethouseDb.AsQueryable().Where(x => true).ToList();//综合方式

            //事务操作
           var result=Db.Ado.UseTran(() =>
           {
               
           });
           // IsSuccess is false only when the action passed to UseTran threw; SqlSugar then rolls
           // back and returns the failure instead of rethrowing it.
           bool isSuccess = result.IsSuccess;

           //增加
           fdc_pm_rentout_rethouse insertObj = new fdc_pm_rentout_rethouse();
           // The one-element array feeds InsertRange, so insertObj is written again by the range
           // insert as well as by the single-object calls.
           fdc_pm_rentout_rethouse[] insertObjs = new fdc_pm_rentout_rethouse[] { insertObj };
           fdc_pm_rentout_rethouseDb.Insert(insertObj);
           fdc_pm_rentout_rethouseDb.InsertRange(insertObjs);
           fdc_pm_rentout_rethouseDb.InsertReturnIdentity(insertObj);
           fdc_pm_rentout_rethouseDb.AsInsertable(insertObj).ExecuteCommand();

           //修改
           fdc_pm_rentout_rethouse updateObj = new fdc_pm_rentout_rethouse();
           fdc_pm_rentout_rethouse[] updateObjs = new fdc_pm_rentout_rethouse[] { updateObj };

           // Update locates the row through updateObj's primary key, so a default-constructed
           // object targets the key value its constructor leaves.
           fdc_pm_rentout_rethouseDb.Update(updateObj);
           fdc_pm_rentout_rethouseDb.UpdateRange(updateObjs);
           fdc_pm_rentout_rethouseDb.AsUpdateable(updateObj).ExecuteCommand();
           
           //删除
           fdc_pm_rentout_rethouse deleteObj = new fdc_pm_rentout_rethouse();
           fdc_pm_rentout_rethouseDb.Delete(deleteObj);
           fdc_pm_rentout_rethouseDb.DeleteById(1);
           fdc_pm_rentout_rethouseDb.DeleteById(new int[]{1,2});
           // A predicate of false matches nothing, so neither this delete nor the builder delete
           // on the next line removes rows.
           fdc_pm_rentout_rethouseDb.Delete(it=> false);
           fdc_pm_rentout_rethouseDb.AsDeleteable().Where(it=> false).ExecuteCommand();

        }

	}
}
