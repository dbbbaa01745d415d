/*
 * Runs each repository operation once on the owner-item table, reads first and writes last. The
 * paging calls share one PageModel. The write section uses entities that are built but never
 * assigned, so the rows they touch depend on the entity defaults.
 */
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;
namespace PMS.NetCore.BusinessCore
{
	public class fdc_pm_owneritemManager : DbContext<fdc_pm_owneritem>//fdc_pm_owneritemManager表名
	{
		public void Study()
		{



			fdc_pm_owneritemDb.GetById(1);//根据id查询
			fdc_pm_owneritemDb.GetList(); //查询所有 
			fdc_pm_owneritemDb.GetList(it => true); //按条件查询 
			PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 }; //实例分页实体
			fdc_pm_owneritemDb.GetPageList(it => true, page);//多条件分页查询 ，
			Console.Write(page.PageCount);//总记录数
			fdc_pm_owneritemDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//排序分页查询 ，
			Console.Write(page.PageCount);//总记录数
			List<IConditionalModel> conModels = new List<IConditionalModel>();//动态拼装条件
			// A ConditionalModel builds an equality filter at run time from a field name and a
			// string value instead of a lambda.
			conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_owneritem).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
			fdc_pm_owneritemDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//多条件分页查询 


			fdc_pm_owneritemDb.AsQueryable().Where(x => true).ToList();//复杂一些的查询

			//事务
			var result = Db.Ado.UseTran(() =>
			{
			});



			//新增
			fdc_pm_owneritem ent = new fdc_pm_owneritem();
			//...实体赋值省略
			fdc_pm_owneritem[] entList = new fdc_pm_owneritem[] { ent };//用于批量
			fdc_pm_owneritemDb.Insert(ent);
			fdc_pm_owneritemDb.InsertRange(entList);  //直接 批量插入
			fdc_pm_owneritemDb.InsertReturnIdentity(ent); //返回自增量列
			// AsInsertable builds the same insert as Insert but leaves it open for further options
			// until ExecuteCommand sends it.
			fdc_pm_owneritemDb.AsInsertable(ent).ExecuteCommand();


			//修改
			fdc_pm_owneritem ent1 = new fdc_pm_owneritem();
			//...实体赋值省略
			fdc_pm_owneritem[] entList1 = new fdc_pm_owneritem[] { ent1 };//用于批量
			fdc_pm_owneritemDb.Update(ent1);
			fdc_pm_owneritemDb.UpdateRange(entList1);  //直接 批量更新
			fdc_pm_owneritemDb.AsUpdateable(ent1).ExecuteCommand();


			//删除
			fdc_pm_owneritem ent2 = new fdc_pm_owneritem();
			//...实体赋值省略
			fdc_pm_owneritemDb.Delete(ent2);
			fdc_pm_owneritemDb.DeleteById(1);
			fdc_pm_owneritemDb.DeleteById(new int[] { 1, 2 });
			fdc_pm_owneritemDb.Delete(it => false);
			fdc_pm_owneritemDb.AsDeleteable().Where(it => false).ExecuteCommand();
		}

	}
}
