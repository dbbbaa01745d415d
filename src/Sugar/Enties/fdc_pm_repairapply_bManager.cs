/*
 * Executes the SqlSugar calls inherited from DbContext<fdc_pm_repairapply_b> against
 * fdc_pm_repairapply_b in a fixed order: reads by key, in full and by predicate, three paged
 * reads, an empty transaction, and then the insert, update and delete forms. Each query and write
 * goes through the inherited fdc_pm_repairapply_bDb client, and the transaction goes through
 * Db.Ado. Results are dropped apart from the printed page.PageCount.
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
    /// fdc_pm_repairapply_b
    /// </summary>
	public class fdc_pm_repairapply_bManager:DbContext<fdc_pm_repairapply_b>
	{
     
        /// <summary>
        /// 重点：conn是数据库连接对象，执行sql可以不用管理conn的Open和Close，也可以事务处理，使用示范如下；
        /// (例如：使用conn.Ado.SqlQuery<fdc_pm_repairapply_b>(sql); 进行sql查询；
        /// 例如：使用conn.Ado.ExecuteCommand(sql); 进行执行sql，例如增删改sql；
        /// 例如：使用conn.Ado.GetInt(sql); 进行执行获取返回int类型的执行，比如返回受影响行数，或者使用存储过程返回受影响行数，等等；
        /// 例如：使用conn.Ado.GetString(sql); 进行执行获取返回string类型的执行，等等;
        /// 等等、、、、）
        /// </summary>
        public void Study()
        {
            //查询单表      
            fdc_pm_repairapply_bDb.GetById(1); //根据主键查询
            // GetList with no argument loads the whole set of rows; the it => true form below
            // yields the same set through a predicate.
            fdc_pm_repairapply_bDb.GetList();//查询所有
            fdc_pm_repairapply_bDb.GetList(it =>true);//根据条件查询
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            fdc_pm_repairapply_bDb.GetPageList(it => true, page);//根据条件分页查询
            Console.Write(page.PageCount);
            // SqlFunc.GetRandom() sorts by a random value, so OrderByType.Asc cannot make the
            // order stable and page 1's two rows vary.
            fdc_pm_repairapply_bDb.GetPageList(it => true, page, it=>SqlFunc.GetRandom(),OrderByType.Asc);//根据条件排序并分页查询
            Console.Write(page.PageCount);
            List<IConditionalModel> listWhere = new List<IConditionalModel>();
            listWhere.Add(new ConditionalModel() { FieldName =typeof(fdc_pm_repairapply_b).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            fdc_pm_repairapply_bDb.GetPageList(listWhere, page, it=> SqlFunc.GetRandom(),OrderByType.Asc);//根据条件排序并分页查询(无序多条件查询)
            
            //查询多表
           fdc_pm_repairapply_bDb.AsQueryable().Where(x => true).ToList();//综合方式

            //事务操作
           var result=Db.Ado.UseTran(() =>
           {
               
           });
           // If the action inside UseTran throws, SqlSugar rolls the transaction back and reports
           // it here through IsSuccess instead of rethrowing.
           bool isSuccess = result.IsSuccess;

           //增加
           fdc_pm_repairapply_b insertObj = new fdc_pm_repairapply_b();
           fdc_pm_repairapply_b[] insertObjs = new fdc_pm_repairapply_b[] { insertObj };
           fdc_pm_repairapply_bDb.Insert(insertObj);
           fdc_pm_repairapply_bDb.InsertRange(insertObjs);
           fdc_pm_repairapply_bDb.InsertReturnIdentity(insertObj);
           // AsInsertable only prepares the insert; ExecuteCommand sends it and returns the
           // affected row count, which is dropped.
           fdc_pm_repairapply_bDb.AsInsertable(insertObj).ExecuteCommand();

           //修改
           fdc_pm_repairapply_b updateObj = new fdc_pm_repairapply_b();
           fdc_pm_repairapply_b[] updateObjs = new fdc_pm_repairapply_b[] { updateObj };

           fdc_pm_repairapply_bDb.Update(updateObj);
           fdc_pm_repairapply_bDb.UpdateRange(updateObjs);
           fdc_pm_repairapply_bDb.AsUpdateable(updateObj).ExecuteCommand();
           
           //删除
           fdc_pm_repairapply_b deleteObj = new fdc_pm_repairapply_b();
           fdc_pm_repairapply_bDb.Delete(deleteObj);
           // DeleteById removes by key value directly, one key here or an array such as {1, 2} for
           // two rows on the next line.
           fdc_pm_repairapply_bDb.DeleteById(1);
           fdc_pm_repairapply_bDb.DeleteById(new int[]{1,2});
           // An always-false predicate matches no rows, so this delete and the builder form on the
           // next line remove nothing.
           fdc_pm_repairapply_bDb.Delete(it=> false);
           fdc_pm_repairapply_bDb.AsDeleteable().Where(it=> false).ExecuteCommand();

        }

	}
}
