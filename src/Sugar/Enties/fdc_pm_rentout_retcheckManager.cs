/*
 * Exercises the SqlSugar operations that DbContext<fdc_pm_rentout_retcheck> provides, in a fixed
 * sequence: reads by key, in full and by predicate, paging, an empty transaction, then inserts,
 * updates and deletes. Queries and writes use the inherited fdc_pm_rentout_retcheckDb client,
 * while the transaction uses Db.Ado. Results are dropped, except page.PageCount, which is printed
 * after each of the first two paging calls.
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
    /// fdc_pm_rentout_retcheck
    /// </summary>
	public class fdc_pm_rentout_retcheckManager:DbContext<fdc_pm_rentout_retcheck>
	{
     
        /// <summary>
        /// 重点：conn是数据库连接对象，执行sql可以不用管理conn的Open和Close，也可以事务处理，使用示范如下；
        /// (例如：使用conn.Ado.SqlQuery<fdc_pm_rentout_retcheck>(sql); 进行sql查询；
        /// 例如：使用conn.Ado.ExecuteCommand(sql); 进行执行sql，例如增删改sql；
        /// 例如：使用conn.Ado.GetInt(sql); 进行执行获取返回int类型的执行，比如返回受影响行数，或者使用存储过程返回受影响行数，等等；
        /// 例如：使用conn.Ado.GetString(sql); 进行执行获取返回string类型的执行，等等;
        /// 等等、、、、）
        /// </summary>
        public void Study()
        {
            //查询单表      
            fdc_pm_rentout_retcheckDb.GetById(1); //根据主键查询
            fdc_pm_rentout_retcheckDb.GetList();//查询所有
            fdc_pm_rentout_retcheckDb.GetList(it =>true);//根据条件查询
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            fdc_pm_rentout_retcheckDb.GetPageList(it => true, page);//根据条件分页查询
            Console.Write(page.PageCount);
            fdc_pm_rentout_retcheckDb.GetPageList(it => true, page, it=>SqlFunc.GetRandom(),OrderByType.Asc);//根据条件排序并分页查询
            Console.Write(page.PageCount);
            List<IConditionalModel> listWhere = new List<IConditionalModel>();
            // The condition's field name is the first property that reflection returns for
            // fdc_pm_rentout_retcheck, compared with Equal against the string "1".
            listWhere.Add(new ConditionalModel() { FieldName =typeof(fdc_pm_rentout_retcheck).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            fdc_pm_rentout_retcheckDb.GetPageList(listWhere, page, it=> SqlFunc.GetRandom(),OrderByType.Asc);//根据条件排序并分页查询(无序多条件查询)
            
            //查询多表
           fdc_pm_rentout_retcheckDb.AsQueryable().Where(x => true).ToList();//综合方式

            //事务操作
           var result=Db.Ado.UseTran(() =>
           {
               
           });
           // UseTran wraps the empty action in a transaction and returns a result instead of
           // throwing; IsSuccess is false when the action raised an exception and was rolled back.
           bool isSuccess = result.IsSuccess;

           //增加
           fdc_pm_rentout_retcheck insertObj = new fdc_pm_rentout_retcheck();
           fdc_pm_rentout_retcheck[] insertObjs = new fdc_pm_rentout_retcheck[] { insertObj };
           fdc_pm_rentout_retcheckDb.Insert(insertObj);
           fdc_pm_rentout_retcheckDb.InsertRange(insertObjs);
           // InsertReturnIdentity returns the database-generated identity of the new row; the
           // value is not kept here.
           fdc_pm_rentout_retcheckDb.InsertReturnIdentity(insertObj);
           fdc_pm_rentout_retcheckDb.AsInsertable(insertObj).ExecuteCommand();

           //修改
           fdc_pm_rentout_retcheck updateObj = new fdc_pm_rentout_retcheck();
           fdc_pm_rentout_retcheck[] updateObjs = new fdc_pm_rentout_retcheck[] { updateObj };

           // Update finds its row by updateObj's primary key, so a freshly constructed object
           // targets whatever key value its constructor leaves.
           fdc_pm_rentout_retcheckDb.Update(updateObj);
           fdc_pm_rentout_retcheckDb.UpdateRange(updateObjs);
           fdc_pm_rentout_retcheckDb.AsUpdateable(updateObj).ExecuteCommand();
           
           //删除
           fdc_pm_rentout_retcheck deleteObj = new fdc_pm_rentout_retcheck();
           fdc_pm_rentout_retcheckDb.Delete(deleteObj);
           fdc_pm_rentout_retcheckDb.DeleteById(1);
           fdc_pm_rentout_retcheckDb.DeleteById(new int[]{1,2});
           // An always-false predicate matches no rows, so this call and the builder form below
           // delete nothing.
           fdc_pm_rentout_retcheckDb.Delete(it=> false);
           fdc_pm_rentout_retcheckDb.AsDeleteable().Where(it=> false).ExecuteCommand();

        }

	}
}
