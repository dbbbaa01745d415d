/*
 * Exercises the owner-log table through the inherited typed client in one linear method: id and
 * list queries, paged queries that write totals into a shared PageModel, a no-op transaction, then
 * inserts, updates and deletes. Each call reaches the database in turn.
 */
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;
namespace PMS.NetCore.BusinessCore
{
	public class fdc_pm_ownerlogManager : DbContext<fdc_pm_ownerlog>//fdc_pm_ownerlogManager表名
	{
		public void Study()
		{



			fdc_pm_ownerlogDb.GetById(1);//根据id查询
			fdc_pm_ownerlogDb.GetList(); //查询所有 
			fdc_pm_ownerlogDb.GetList(it => true); //按条件查询 
			// PageIndex 1 with PageSize 2 asks for the first two rows of the filtered set.
			PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 }; //实例分页实体
			fdc_pm_ownerlogDb.GetPageList(it => true, page);//多条件分页查询 ，
			Console.Write(page.PageCount);//总记录数
			// Random ordering makes the returned page vary between runs, and Asc does not make it
			// repeatable.
			fdc_pm_ownerlogDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//排序分页查询 ，
			Console.Write(page.PageCount);//总记录数
			List<IConditionalModel> conModels = new List<IConditionalModel>();//动态拼装条件
			conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_ownerlog).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
			fdc_pm_ownerlogDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//多条件分页查询 


			fdc_pm_ownerlogDb.AsQueryable().Where(x => true).ToList();//复杂一些的查询

			//事务
			var result = Db.Ado.UseTran(() =>
			{
			});



			//新增
			fdc_pm_ownerlog ent = new fdc_pm_ownerlog();
			//...实体赋值省略
			fdc_pm_ownerlog[] entList = new fdc_pm_ownerlog[] { ent };//用于批量
			fdc_pm_ownerlogDb.Insert(ent);
			fdc_pm_ownerlogDb.InsertRange(entList);  //直接 批量插入
			fdc_pm_ownerlogDb.InsertReturnIdentity(ent); //返回自增量列
			fdc_pm_ownerlogDb.AsInsertable(ent).ExecuteCommand();


			//修改
			fdc_pm_ownerlog ent1 = new fdc_pm_ownerlog();
			//...实体赋值省略
			fdc_pm_ownerlog[] entList1 = new fdc_pm_ownerlog[] { ent1 };//用于批量
			fdc_pm_ownerlogDb.Update(ent1);
			// UpdateRange writes every entity in the array by key. Here the array holds only ent1,
			// which Update already wrote on the line above.
			fdc_pm_ownerlogDb.UpdateRange(entList1);  //直接 批量更新
			fdc_pm_ownerlogDb.AsUpdateable(ent1).ExecuteCommand();


			//删除
			fdc_pm_ownerlog ent2 = new fdc_pm_ownerlog();
			//...实体赋值省略
			fdc_pm_ownerlogDb.Delete(ent2);
			fdc_pm_ownerlogDb.DeleteById(1);
			fdc_pm_ownerlogDb.DeleteById(new int[] { 1, 2 });
			// The predicate never holds, so no rows are deleted.
			fdc_pm_ownerlogDb.Delete(it => false);
			fdc_pm_ownerlogDb.AsDeleteable().Where(it => false).ExecuteCommand();
		}

	}
}
