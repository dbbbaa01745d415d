/*
 * Runs the SqlSugar operations that DbContext<fdc_pm_rentout> provides for fdc_pm_rentout, one
 * after another: key lookup, full and filtered reads, paging, an empty transaction, then inserts,
 * updates and deletes. Every query and write goes through the inherited fdc_pm_rentoutDb client,
 * and the transaction goes through Db.Ado. Apart from page.PageCount, which is written to the
 * console, the returned values are dropped.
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
    /// fdc_pm_rentout
    /// </summary>
	public class fdc_pm_rentoutManager:DbContext<fdc_pm_rentout>
	{
     
        /// <summary>
        /// 重点：conn是数据库连接对象，执行sql可以不用管理conn的Open和Close，也可以事务处理，使用示范如下；
        /// (例如：使用conn.Ado.SqlQuery<fdc_pm_rentout>(sql); 进行sql查询；
        /// 例如：使用conn.Ado.ExecuteCommand(sql); 进行执行sql，例如增删改sql；
        /// 例如：使用conn.Ado.GetInt(sql); 进行执行获取返回int类型的执行，比如返回受影响行数，或者使用存储过程返回受影响行数，等等；
        /// 例如：使用conn.Ado.GetString(sql); 进行执行获取返回string类型的执行，等等;
        /// 等等、、、、）
        /// </summary>
        public void Study()
        {
            //查询单表      
            fdc_pm_rentoutDb.GetById(1); //根据主键查询
            fdc_pm_rentoutDb.GetList();//查询所有
            fdc_pm_rentoutDb.GetList(it =>true);//根据条件查询
            // One PageModel is shared by all three paging calls, so each call can overwrite the
            // PageCount left by the one before it; page 1 with size 2 holds at most two rows.
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            fdc_pm_rentoutDb.GetPageList(it => true, page);//根据条件分页查询
            Console.Write(page.PageCount);
            // SqlFunc.GetRandom() orders by a random value, so OrderByType.Asc gives no stable
            // order and the two rows returned can change between runs.
            fdc_pm_rentoutDb.GetPageList(it => true, page, it=>SqlFunc.GetRandom(),OrderByType.Asc);//根据条件排序并分页查询
            Console.Write(page.PageCount);
            List<IConditionalModel> listWhere = new List<IConditionalModel>();
            listWhere.Add(new ConditionalModel() { FieldName =typeof(fdc_pm_rentout).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            fdc_pm_rentoutDb.GetPageList(listWhere, page, it=> SqlFunc.GetRandom(),OrderByType.Asc);//根据条件排序并分页查询(无序多条件查询)
            
            //查询多表
           fdc_pm_rentoutDb.AsQueryable().Where(x => true).ToList();//综合方式

            //事务操作
           var result=Db.Ado.UseTran(() =>
           {
               
           });
           // UseTran runs the empty action in a transaction; if the action throws, SqlSugar rolls
           // back and reports the failure through IsSuccess instead of rethrowing.
           bool isSuccess = result.IsSuccess;

           //增加
           fdc_pm_rentout insertObj = new fdc_pm_rentout();
           // The same insertObj is passed to all four insert calls below, and each call issues its
           // own insert of that default-valued object.
           fdc_pm_rentout[] insertObjs = new fdc_pm_rentout[] { insertObj };
           fdc_pm_rentoutDb.Insert(insertObj);
           fdc_pm_rentoutDb.InsertRange(insertObjs);
           fdc_pm_rentoutDb.InsertReturnIdentity(insertObj);
           fdc_pm_rentoutDb.AsInsertable(insertObj).ExecuteCommand();

           //修改
           fdc_pm_rentout updateObj = new fdc_pm_rentout();
           fdc_pm_rentout[] updateObjs = new fdc_pm_rentout[] { updateObj };

           fdc_pm_rentoutDb.Update(updateObj);
           fdc_pm_rentoutDb.UpdateRange(updateObjs);
           fdc_pm_rentoutDb.AsUpdateable(updateObj).ExecuteCommand();
           
           //删除
           fdc_pm_rentout deleteObj = new fdc_pm_rentout();
           fdc_pm_rentoutDb.Delete(deleteObj);
           fdc_pm_rentoutDb.DeleteById(1);
           fdc_pm_rentoutDb.DeleteById(new int[]{1,2});
           // A predicate that is always false matches no rows, so this call and the builder form
           // below delete nothing.
           fdc_pm_rentoutDb.Delete(it=> false);
           fdc_pm_rentoutDb.AsDeleteable().Where(it=> false).ExecuteCommand();

        }

	}
}
