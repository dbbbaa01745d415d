/*
 * Calls each client method once inside Study to read and write the owner-remain table. Query
 * results, the transaction result and affected-row counts are all discarded, so the method matters
 * only for the rows it inserts, updates and deletes.
 */
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;
namespace PMS.NetCore.BusinessCore
{
	/// <summary>
	/// The typed client and the raw Db are inherited from DbContext, which is why neither is
	/// declared here.
	/// </summary>
	public class fdc_pm_ownerremainManager : DbContext<fdc_pm_ownerremain>//fdc_pm_ownerremainManager表名
	{
		public void Study()
		{



			fdc_pm_ownerremainDb.GetById(1);//根据id查询
			fdc_pm_ownerremainDb.GetList(); //查询所有 
			fdc_pm_ownerremainDb.GetList(it => true); //按条件查询 
			PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 }; //实例分页实体
			fdc_pm_ownerremainDb.GetPageList(it => true, page);//多条件分页查询 ，
			Console.Write(page.PageCount);//总记录数
			fdc_pm_ownerremainDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//排序分页查询 ，
			Console.Write(page.PageCount);//总记录数
			List<IConditionalModel> conModels = new List<IConditionalModel>();//动态拼装条件
			// Only one condition is added, so the paged query below filters on that first
			// reflected property equal to "1" and orders the matches randomly.
			conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_ownerremain).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
			fdc_pm_ownerremainDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//多条件分页查询 


			fdc_pm_ownerremainDb.AsQueryable().Where(x => true).ToList();//复杂一些的查询

			//事务
			var result = Db.Ado.UseTran(() =>
			{
			});



			//新增
			fdc_pm_ownerremain ent = new fdc_pm_ownerremain();
			//...实体赋值省略
			fdc_pm_ownerremain[] entList = new fdc_pm_ownerremain[] { ent };//用于批量
			fdc_pm_ownerremainDb.Insert(ent);
			fdc_pm_ownerremainDb.InsertRange(entList);  //直接 批量插入
			// This inserts once more the entity already inserted twice above, and the new identity
			// value it returns is not kept.
			fdc_pm_ownerremainDb.InsertReturnIdentity(ent); //返回自增量列
			fdc_pm_ownerremainDb.AsInsertable(ent).ExecuteCommand();


			//修改
			fdc_pm_ownerremain ent1 = new fdc_pm_ownerremain();
			//...实体赋值省略
			fdc_pm_ownerremain[] entList1 = new fdc_pm_ownerremain[] { ent1 };//用于批量
			fdc_pm_ownerremainDb.Update(ent1);
			fdc_pm_ownerremainDb.UpdateRange(entList1);  //直接 批量更新
			fdc_pm_ownerremainDb.AsUpdateable(ent1).ExecuteCommand();


			//删除
			fdc_pm_ownerremain ent2 = new fdc_pm_ownerremain();
			//...实体赋值省略
			fdc_pm_ownerremainDb.Delete(ent2);
			fdc_pm_ownerremainDb.DeleteById(1);
			fdc_pm_ownerremainDb.DeleteById(new int[] { 1, 2 });
			fdc_pm_ownerremainDb.Delete(it => false);
			fdc_pm_ownerremainDb.AsDeleteable().Where(it => false).ExecuteCommand();
		}

	}
}
