/*
 * Runs the SqlSugar operations that DbContext<fdc_pm_repairapply> supplies for fdc_pm_repairapply
 * as one sequence: key lookup, list queries, paging with a lambda filter and with a
 * conditional-model list, an empty transaction, then insert, update and delete calls. All reads
 * and writes use the inherited fdc_pm_repairapplyDb client, and the transaction uses Db.Ado. Only
 * page.PageCount is written out.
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
    /// fdc_pm_repairapply
    /// </summary>
	public class fdc_pm_repairapplyManager:DbContext<fdc_pm_repairapply>
	{
     
        /// <summary>
        /// 重点：conn是数据库连接对象，执行sql可以不用管理conn的Open和Close，也可以事务处理，使用示范如下；
        /// (例如：使用conn.Ado.SqlQuery<fdc_pm_repairapply>(sql); 进行sql查询；
        /// 例如：使用conn.Ado.ExecuteCommand(sql); 进行执行sql，例如增删改sql；
        /// 例如：使用conn.Ado.GetInt(sql); 进行执行获取返回int类型的执行，比如返回受影响行数，或者使用存储过程返回受影响行数，等等；
        /// 例如：使用conn.Ado.GetString(sql); 进行执行获取返回string类型的执行，等等;
        /// 等等、、、、）
        /// </summary>
        public void Study()
        {
            //查询单表      
            fdc_pm_repairapplyDb.GetById(1); //根据主键查询
            fdc_pm_repairapplyDb.GetList();//查询所有
            fdc_pm_repairapplyDb.GetList(it =>true);//根据条件查询
            // All three paging calls share this PageModel, so each one can overwrite the PageCount
            // set by the previous call; PageSize 2 limits every page to two rows.
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            fdc_pm_repairapplyDb.GetPageList(it => true, page);//根据条件分页查询
            Console.Write(page.PageCount);
            // Sorting by SqlFunc.GetRandom() yields a random order, so Asc has no stable effect
            // and the two returned rows may differ per run.
            fdc_pm_repairapplyDb.GetPageList(it => true, page, it=>SqlFunc.GetRandom(),OrderByType.Asc);//根据条件排序并分页查询
            Console.Write(page.PageCount);
            List<IConditionalModel> listWhere = new List<IConditionalModel>();
            listWhere.Add(new ConditionalModel() { FieldName =typeof(fdc_pm_repairapply).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            fdc_pm_repairapplyDb.GetPageList(listWhere, page, it=> SqlFunc.GetRandom(),OrderByType.Asc);//根据条件排序并分页查询(无序多条件查询)
            
            //查询多表
           fdc_pm_repairapplyDb.AsQueryable().Where(x => true).ToList();//综合方式

            //事务操作
           var result=Db.Ado.UseTran(() =>
           {
               
           });
           // UseTran returns a result rather than throwing; IsSuccess turns false if the empty
           // action had thrown and the transaction was rolled back.
           bool isSuccess = result.IsSuccess;

           //增加
           fdc_pm_repairapply insertObj = new fdc_pm_repairapply();
           // insertObj is inserted by each of the four calls below, so the same default-valued
           // object is written repeatedly.
           fdc_pm_repairapply[] insertObjs = new fdc_pm_repairapply[] { insertObj };
           fdc_pm_repairapplyDb.Insert(insertObj);
           fdc_pm_repairapplyDb.InsertRange(insertObjs);
           fdc_pm_repairapplyDb.InsertReturnIdentity(insertObj);
           fdc_pm_repairapplyDb.AsInsertable(insertObj).ExecuteCommand();

           //修改
           fdc_pm_repairapply updateObj = new fdc_pm_repairapply();
           fdc_pm_repairapply[] updateObjs = new fdc_pm_repairapply[] { updateObj };

           fdc_pm_repairapplyDb.Update(updateObj);
           fdc_pm_repairapplyDb.UpdateRange(updateObjs);
           fdc_pm_repairapplyDb.AsUpdateable(updateObj).ExecuteCommand();
           
           //删除
           fdc_pm_repairapply deleteObj = new fdc_pm_repairapply();
           fdc_pm_repairapplyDb.Delete(deleteObj);
           // DeleteById takes key values directly: one key here, an array such as {1, 2} on the
           // next line to remove both rows.
           fdc_pm_repairapplyDb.DeleteById(1);
           fdc_pm_repairapplyDb.DeleteById(new int[]{1,2});
           fdc_pm_repairapplyDb.Delete(it=> false);
           fdc_pm_repairapplyDb.AsDeleteable().Where(it=> false).ExecuteCommand();

        }

	}
}
