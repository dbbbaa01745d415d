/*
 * Calls, one after another, the SqlSugar operations available to fdc_pm_rentout_retgoods through
 * DbContext<fdc_pm_rentout_retgoods>: single-row and list queries, paged queries, an empty
 * transaction, and the insert, update and delete forms. The inherited fdc_pm_rentout_retgoodsDb
 * client carries every query and write, and Db.Ado carries the transaction. Only page.PageCount
 * reaches the console; the other returned values are dropped.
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
    /// fdc_pm_rentout_retgoods
    /// </summary>
	public class fdc_pm_rentout_retgoodsManager:DbContext<fdc_pm_rentout_retgoods>
	{
     
        /// <summary>
        /// 重点：conn是数据库连接对象，执行sql可以不用管理conn的Open和Close，也可以事务处理，使用示范如下；
        /// (例如：使用conn.Ado.SqlQuery<fdc_pm_rentout_retgoods>(sql); 进行sql查询；
        /// 例如：使用conn.Ado.ExecuteCommand(sql); 进行执行sql，例如增删改sql；
        /// 例如：使用conn.Ado.GetInt(sql); 进行执行获取返回int类型的执行，比如返回受影响行数，或者使用存储过程返回受影响行数，等等；
        /// 例如：使用conn.Ado.GetString(sql); 进行执行获取返回string类型的执行，等等;
        /// 等等、、、、）
        /// </summary>
        public void Study()
        {
            //查询单表      
            fdc_pm_rentout_retgoodsDb.GetById(1); //根据主键查询
            // GetList without a filter loads every row; the it => true overload on the next line
            // returns the same set through a predicate.
            fdc_pm_rentout_retgoodsDb.GetList();//查询所有
            fdc_pm_rentout_retgoodsDb.GetList(it =>true);//根据条件查询
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            fdc_pm_rentout_retgoodsDb.GetPageList(it => true, page);//根据条件分页查询
            Console.Write(page.PageCount);
            // Ordering by SqlFunc.GetRandom() makes the row order random, so Asc has no stable
            // meaning and which two rows land on page 1 varies.
            fdc_pm_rentout_retgoodsDb.GetPageList(it => true, page, it=>SqlFunc.GetRandom(),OrderByType.Asc);//根据条件排序并分页查询
            Console.Write(page.PageCount);
            List<IConditionalModel> listWhere = new List<IConditionalModel>();
            listWhere.Add(new ConditionalModel() { FieldName =typeof(fdc_pm_rentout_retgoods).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            fdc_pm_rentout_retgoodsDb.GetPageList(listWhere, page, it=> SqlFunc.GetRandom(),OrderByType.Asc);//根据条件排序并分页查询(无序多条件查询)
            
            //查询多表
           fdc_pm_rentout_retgoodsDb.AsQueryable().Where(x => true).ToList();//综合方式

            //事务操作
           var result=Db.Ado.UseTran(() =>
           {
               
           });
           bool isSuccess = result.IsSuccess;

           //增加
           fdc_pm_rentout_retgoods insertObj = new fdc_pm_rentout_retgoods();
           fdc_pm_rentout_retgoods[] insertObjs = new fdc_pm_rentout_retgoods[] { insertObj };
           fdc_pm_rentout_retgoodsDb.Insert(insertObj);
           fdc_pm_rentout_retgoodsDb.InsertRange(insertObjs);
           fdc_pm_rentout_retgoodsDb.InsertReturnIdentity(insertObj);
           // AsInsertable only builds the insert; ExecuteCommand sends it and returns the number
           // of affected rows, which is dropped here.
           fdc_pm_rentout_retgoodsDb.AsInsertable(insertObj).ExecuteCommand();

           //修改
           fdc_pm_rentout_retgoods updateObj = new fdc_pm_rentout_retgoods();
           fdc_pm_rentout_retgoods[] updateObjs = new fdc_pm_rentout_retgoods[] { updateObj };

           fdc_pm_rentout_retgoodsDb.Update(updateObj);
           fdc_pm_rentout_retgoodsDb.UpdateRange(updateObjs);
           // AsUpdateable returns the update builder, where columns or conditions could be added;
           // with none added it runs as a plain update of updateObj.
           fdc_pm_rentout_retgoodsDb.AsUpdateable(updateObj).ExecuteCommand();
           
           //删除
           fdc_pm_rentout_retgoods deleteObj = new fdc_pm_rentout_retgoods();
           // Delete(entity) matches on the entity's primary key, while DeleteById takes key values
           // directly, either one value or an array such as {1, 2} for two rows.
           fdc_pm_rentout_retgoodsDb.Delete(deleteObj);
           fdc_pm_rentout_retgoodsDb.DeleteById(1);
           fdc_pm_rentout_retgoodsDb.DeleteById(new int[]{1,2});
           fdc_pm_rentout_retgoodsDb.Delete(it=> false);
           fdc_pm_rentout_retgoodsDb.AsDeleteable().Where(it=> false).ExecuteCommand();

        }

	}
}
