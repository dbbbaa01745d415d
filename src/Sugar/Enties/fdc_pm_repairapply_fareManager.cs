/*
 * Invokes the SqlSugar operations provided by DbContext<fdc_pm_repairapply_fare> on
 * fdc_pm_repairapply_fare, one after another: a key lookup, list queries, three paged queries, an
 * empty transaction, then inserts, updates and deletes. The inherited fdc_pm_repairapply_fareDb
 * client handles every query and write, and Db.Ado handles the transaction. The returned data is
 * dropped; page.PageCount is the only value sent to the console.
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
    /// fdc_pm_repairapply_fare
    /// </summary>
	public class fdc_pm_repairapply_fareManager:DbContext<fdc_pm_repairapply_fare>
	{
     
        /// <summary>
        /// 重点：conn是数据库连接对象，执行sql可以不用管理conn的Open和Close，也可以事务处理，使用示范如下；
        /// (例如：使用conn.Ado.SqlQuery<fdc_pm_repairapply_fare>(sql); 进行sql查询；
        /// 例如：使用conn.Ado.ExecuteCommand(sql); 进行执行sql，例如增删改sql；
        /// 例如：使用conn.Ado.GetInt(sql); 进行执行获取返回int类型的执行，比如返回受影响行数，或者使用存储过程返回受影响行数，等等；
        /// 例如：使用conn.Ado.GetString(sql); 进行执行获取返回string类型的执行，等等;
        /// 等等、、、、）
        /// </summary>
        public void Study()
        {
            //查询单表      
            fdc_pm_repairapply_fareDb.GetById(1); //根据主键查询
            fdc_pm_repairapply_fareDb.GetList();//查询所有
            fdc_pm_repairapply_fareDb.GetList(it =>true);//根据条件查询
            // This single PageModel is passed to all three paging calls, so each call can
            // overwrite the PageCount left by the last; page 1 of size 2 holds two rows at most.
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            fdc_pm_repairapply_fareDb.GetPageList(it => true, page);//根据条件分页查询
            Console.Write(page.PageCount);
            fdc_pm_repairapply_fareDb.GetPageList(it => true, page, it=>SqlFunc.GetRandom(),OrderByType.Asc);//根据条件排序并分页查询
            Console.Write(page.PageCount);
            List<IConditionalModel> listWhere = new List<IConditionalModel>();
            // The condition names the first property that reflection returns for
            // fdc_pm_repairapply_fare and matches it with Equal against the string "1".
            listWhere.Add(new ConditionalModel() { FieldName =typeof(fdc_pm_repairapply_fare).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            fdc_pm_repairapply_fareDb.GetPageList(listWhere, page, it=> SqlFunc.GetRandom(),OrderByType.Asc);//根据条件排序并分页查询(无序多条件查询)
            
            //查询多表
           fdc_pm_repairapply_fareDb.AsQueryable().Where(x => true).ToList();//综合方式

            //事务操作
           var result=Db.Ado.UseTran(() =>
           {
               
           });
           // UseTran reports rather than throws: IsSuccess is false when the empty action raised
           // an exception and the transaction was rolled back.
           bool isSuccess = result.IsSuccess;

           //增加
           fdc_pm_repairapply_fare insertObj = new fdc_pm_repairapply_fare();
           // Wrapping insertObj in an array lets InsertRange write it too, so one default-valued
           // object goes through all four insert calls.
           fdc_pm_repairapply_fare[] insertObjs = new fdc_pm_repairapply_fare[] { insertObj };
           fdc_pm_repairapply_fareDb.Insert(insertObj);
           fdc_pm_repairapply_fareDb.InsertRange(insertObjs);
           fdc_pm_repairapply_fareDb.InsertReturnIdentity(insertObj);
           fdc_pm_repairapply_fareDb.AsInsertable(insertObj).ExecuteCommand();

           //修改
           fdc_pm_repairapply_fare updateObj = new fdc_pm_repairapply_fare();
           fdc_pm_repairapply_fare[] updateObjs = new fdc_pm_repairapply_fare[] { updateObj };

           fdc_pm_repairapply_fareDb.Update(updateObj);
           fdc_pm_repairapply_fareDb.UpdateRange(updateObjs);
           // AsUpdateable returns the update builder for extra columns or conditions; with none
           // added it performs a plain update of updateObj.
           fdc_pm_repairapply_fareDb.AsUpdateable(updateObj).ExecuteCommand();
           
           //删除
           fdc_pm_repairapply_fare deleteObj = new fdc_pm_repairapply_fare();
           fdc_pm_repairapply_fareDb.Delete(deleteObj);
           fdc_pm_repairapply_fareDb.DeleteById(1);
           fdc_pm_repairapply_fareDb.DeleteById(new int[]{1,2});
           // Because the predicate is always false, no row matches, and neither this delete nor
           // the builder delete below removes anything.
           fdc_pm_repairapply_fareDb.Delete(it=> false);
           fdc_pm_repairapply_fareDb.AsDeleteable().Where(it=> false).ExecuteCommand();

        }

	}
}
