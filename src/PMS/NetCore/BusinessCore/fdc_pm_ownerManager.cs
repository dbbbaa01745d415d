/*
 * Exercises each data-access operation against the owner table in one fixed sequence: lookups,
 * paging, an empty transaction, then inserts, updates and deletes. Every call runs against the
 * database as it is reached, and all returned values are discarded, so running Study changes
 * stored rows.
 */
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;
namespace PMS.NetCore.BusinessCore
{
	public class fdc_pm_ownerManager : DbContext<fdc_pm_owner>//fdc_pm_ownerManager表名
	{
		public void Study()
		{



			fdc_pm_ownerDb.GetById(1);//根据id查询
			fdc_pm_ownerDb.GetList(); //查询所有 
			fdc_pm_ownerDb.GetList(it => true); //按条件查询 
			PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 }; //实例分页实体
			// All three paged calls reuse the same page object. Each call overwrites PageCount
			// with the total row count, and with PageSize 2 at most two rows come back.
			fdc_pm_ownerDb.GetPageList(it => true, page);//多条件分页查询 ，
			Console.Write(page.PageCount);//总记录数
			fdc_pm_ownerDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//排序分页查询 ，
			Console.Write(page.PageCount);//总记录数
			List<IConditionalModel> conModels = new List<IConditionalModel>();//动态拼装条件
			conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_owner).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
			fdc_pm_ownerDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//多条件分页查询 


			fdc_pm_ownerDb.AsQueryable().Where(x => true).ToList();//复杂一些的查询

			//事务
			var result = Db.Ado.UseTran(() =>
			{
			});
			//新增
			fdc_pm_owner ent = new fdc_pm_owner();
			//...实体赋值省略
			fdc_pm_owner[] entList = new fdc_pm_owner[] { ent };//用于批量
			fdc_pm_ownerDb.Insert(ent);
			fdc_pm_ownerDb.InsertRange(entList);  //直接 批量插入
			fdc_pm_ownerDb.InsertReturnIdentity(ent); //返回自增量列
			fdc_pm_ownerDb.AsInsertable(ent).ExecuteCommand();


			//修改
			fdc_pm_owner ent1 = new fdc_pm_owner();
			//...实体赋值省略
			fdc_pm_owner[] entList1 = new fdc_pm_owner[] { ent1 };//用于批量
			fdc_pm_ownerDb.Update(ent1);
			fdc_pm_ownerDb.UpdateRange(entList1);  //直接 批量更新
			fdc_pm_ownerDb.AsUpdateable(ent1).ExecuteCommand();


			//删除
			fdc_pm_owner ent2 = new fdc_pm_owner();
			//...实体赋值省略
			fdc_pm_ownerDb.Delete(ent2);
			fdc_pm_ownerDb.DeleteById(1);
			fdc_pm_ownerDb.DeleteById(new int[] { 1, 2 });
			// The predicate is always false, so this line and the next remove no rows and report 0
			// affected.
			fdc_pm_ownerDb.Delete(it => false);
			fdc_pm_ownerDb.AsDeleteable().Where(it => false).ExecuteCommand();
		}

	}
}
