/*
 * Runs the full set of SqlSugar operations on the after-record table, top to bottom in one method:
 * queries, paged queries, a transaction with an empty body, then writes and deletes. The typed
 * client and the raw Db both come from the DbContext base, since neither is declared here.
 */
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;
namespace PMS.NetCore.BusinessCore
{
	public class fdc_pm_ownerafterrecordManager : DbContext<fdc_pm_ownerafterrecord>//fdc_pm_ownerafterrecordManager表名
	{
		public void Study()
		{



			fdc_pm_ownerafterrecordDb.GetById(1);//根据id查询
			fdc_pm_ownerafterrecordDb.GetList(); //查询所有 
			fdc_pm_ownerafterrecordDb.GetList(it => true); //按条件查询 
			PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 }; //实例分页实体
			fdc_pm_ownerafterrecordDb.GetPageList(it => true, page);//多条件分页查询 ，
			Console.Write(page.PageCount);//总记录数
			fdc_pm_ownerafterrecordDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//排序分页查询 ，
			Console.Write(page.PageCount);//总记录数
			List<IConditionalModel> conModels = new List<IConditionalModel>();//动态拼装条件
			// The compared column is whichever public property reflection lists first, matched as
			// equal to the string "1". A type with no public properties makes index 0 throw.
			conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_ownerafterrecord).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
			fdc_pm_ownerafterrecordDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);//多条件分页查询 


			fdc_pm_ownerafterrecordDb.AsQueryable().Where(x => true).ToList();//复杂一些的查询

			//事务
			var result = Db.Ado.UseTran(() =>
			{
			});



			//新增
			fdc_pm_ownerafterrecord ent = new fdc_pm_ownerafterrecord();
			//...实体赋值省略
			fdc_pm_ownerafterrecord[] entList = new fdc_pm_ownerafterrecord[] { ent };//用于批量
			// The next four lines each insert the same ent (entList holds it too). Each call adds
			// another row unless a key constraint rejects it, in which case that call throws.
			fdc_pm_ownerafterrecordDb.Insert(ent);
			fdc_pm_ownerafterrecordDb.InsertRange(entList);  //直接 批量插入
			fdc_pm_ownerafterrecordDb.InsertReturnIdentity(ent); //返回自增量列
			fdc_pm_ownerafterrecordDb.AsInsertable(ent).ExecuteCommand();


			//修改
			fdc_pm_ownerafterrecord ent1 = new fdc_pm_ownerafterrecord();
			//...实体赋值省略
			fdc_pm_ownerafterrecord[] entList1 = new fdc_pm_ownerafterrecord[] { ent1 };//用于批量
			fdc_pm_ownerafterrecordDb.Update(ent1);
			fdc_pm_ownerafterrecordDb.UpdateRange(entList1);  //直接 批量更新
			fdc_pm_ownerafterrecordDb.AsUpdateable(ent1).ExecuteCommand();


			//删除
			fdc_pm_ownerafterrecord ent2 = new fdc_pm_ownerafterrecord();
			//...实体赋值省略
			fdc_pm_ownerafterrecordDb.Delete(ent2);
			fdc_pm_ownerafterrecordDb.DeleteById(1);
			fdc_pm_ownerafterrecordDb.DeleteById(new int[] { 1, 2 });
			fdc_pm_ownerafterrecordDb.Delete(it => false);
			fdc_pm_ownerafterrecordDb.AsDeleteable().Where(it => false).ExecuteCommand();
		}

	}
}
