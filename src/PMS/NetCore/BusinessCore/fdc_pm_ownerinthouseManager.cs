/*
 * Calls each client method for the owner int-house table once: lookup by id, full and filtered
 * lists, three paged queries, a LINQ query, an empty transaction, then inserts, updates and
 * deletes of unassigned entities. Results are dropped, so the method is used only for its database
 * effects.
 */
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;
namespace PMS.NetCore.BusinessCore
{
	public class fdc_pm_ownerinthouseManager : DbContext<fdc_pm_ownerinthouse>//fdc_pm_ownerinthouseManager表名
	{
		public void Study()
		{



			fdc_pm_ownerinthouseDb.GetById(1);//根据id查询
			fdc_pm_ownerinthouseDb.GetList(); //查询所有 
			fdc_pm_ownerinthouseDb.GetList(it => true); //按条件查询 
			PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 }; //实例分页实体
			fdc_pm_ownerinthouseDb.GetPageList(it => true, page);//多条件分页查询 ，
			Console.Write(page.PageCount);//总记录数
			fdc_pm_ownerinthouseDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//排序分页查询 ，
			// The previous paged call already set PageCount, and this call overwrites it, so this
			// line prints the total for the latest query only.
			Console.Write(page.PageCount);//总记录数
			List<IConditionalModel> conModels = new List<IConditionalModel>();//动态拼装条件
			conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_ownerinthouse).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
			fdc_pm_ownerinthouseDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//多条件分页查询 


			// Where(x => true) keeps every row, so ToList loads the whole table into memory.
			fdc_pm_ownerinthouseDb.AsQueryable().Where(x => true).ToList();//复杂一些的查询

			//事务
			var result = Db.Ado.UseTran(() =>
			{
			});



			//新增
			fdc_pm_ownerinthouse ent = new fdc_pm_ownerinthouse();
			//...实体赋值省略
			fdc_pm_ownerinthouse[] entList = new fdc_pm_ownerinthouse[] { ent };//用于批量
			fdc_pm_ownerinthouseDb.Insert(ent);
			fdc_pm_ownerinthouseDb.InsertRange(entList);  //直接 批量插入
			// InsertReturnIdentity returns the new auto-increment value, which is discarded here.
			fdc_pm_ownerinthouseDb.InsertReturnIdentity(ent); //返回自增量列
			fdc_pm_ownerinthouseDb.AsInsertable(ent).ExecuteCommand();


			//修改
			fdc_pm_ownerinthouse ent1 = new fdc_pm_ownerinthouse();
			//...实体赋值省略
			fdc_pm_ownerinthouse[] entList1 = new fdc_pm_ownerinthouse[] { ent1 };//用于批量
			fdc_pm_ownerinthouseDb.Update(ent1);
			fdc_pm_ownerinthouseDb.UpdateRange(entList1);  //直接 批量更新
			fdc_pm_ownerinthouseDb.AsUpdateable(ent1).ExecuteCommand();


			//删除
			fdc_pm_ownerinthouse ent2 = new fdc_pm_ownerinthouse();
			//...实体赋值省略
			fdc_pm_ownerinthouseDb.Delete(ent2);
			fdc_pm_ownerinthouseDb.DeleteById(1);
			// The line above already targeted id 1, so only id 2 can still match here.
			fdc_pm_ownerinthouseDb.DeleteById(new int[] { 1, 2 });
			fdc_pm_ownerinthouseDb.Delete(it => false);
			fdc_pm_ownerinthouseDb.AsDeleteable().Where(it => false).ExecuteCommand();
		}

	}
}
