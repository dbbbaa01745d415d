/*
 * Walks the owner-house table through reads, paging, a transaction and then insert, update and
 * delete calls, in that order within Study. Nothing is returned or checked, and each statement
 * executes immediately against the database.
 */
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;
namespace PMS.NetCore.BusinessCore
{
	public class fdc_pm_ownerhouseManager : DbContext<fdc_pm_ownerhouse>//fdc_pm_ownerhouseManager表名
	{
		public void Study()
		{



			fdc_pm_ownerhouseDb.GetById(1);//根据id查询
			fdc_pm_ownerhouseDb.GetList(); //查询所有 
			// A predicate that is always true filters nothing, so this returns the same rows as
			// the unfiltered GetList above.
			fdc_pm_ownerhouseDb.GetList(it => true); //按条件查询 
			PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 }; //实例分页实体
			fdc_pm_ownerhouseDb.GetPageList(it => true, page);//多条件分页查询 ，
			Console.Write(page.PageCount);//总记录数
			fdc_pm_ownerhouseDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//排序分页查询 ，
			Console.Write(page.PageCount);//总记录数
			List<IConditionalModel> conModels = new List<IConditionalModel>();//动态拼装条件
			conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_ownerhouse).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
			fdc_pm_ownerhouseDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//多条件分页查询 


			fdc_pm_ownerhouseDb.AsQueryable().Where(x => true).ToList();//复杂一些的查询

			//事务
			var result = Db.Ado.UseTran(() =>
			{
			});



			//新增
			fdc_pm_ownerhouse ent = new fdc_pm_ownerhouse();
			//...实体赋值省略
			fdc_pm_ownerhouse[] entList = new fdc_pm_ownerhouse[] { ent };//用于批量
			fdc_pm_ownerhouseDb.Insert(ent);
			fdc_pm_ownerhouseDb.InsertRange(entList);  //直接 批量插入
			fdc_pm_ownerhouseDb.InsertReturnIdentity(ent); //返回自增量列
			fdc_pm_ownerhouseDb.AsInsertable(ent).ExecuteCommand();


			//修改
			fdc_pm_ownerhouse ent1 = new fdc_pm_ownerhouse();
			//...实体赋值省略
			fdc_pm_ownerhouse[] entList1 = new fdc_pm_ownerhouse[] { ent1 };//用于批量
			// Update matches rows by primary key, so a freshly constructed entity targets the row
			// holding its default key value, if any.
			fdc_pm_ownerhouseDb.Update(ent1);
			fdc_pm_ownerhouseDb.UpdateRange(entList1);  //直接 批量更新
			fdc_pm_ownerhouseDb.AsUpdateable(ent1).ExecuteCommand();


			//删除
			fdc_pm_ownerhouse ent2 = new fdc_pm_ownerhouse();
			//...实体赋值省略
			fdc_pm_ownerhouseDb.Delete(ent2);
			fdc_pm_ownerhouseDb.DeleteById(1);
			fdc_pm_ownerhouseDb.DeleteById(new int[] { 1, 2 });
			fdc_pm_ownerhouseDb.Delete(it => false);
			fdc_pm_ownerhouseDb.AsDeleteable().Where(it => false).ExecuteCommand();
		}

	}
}
