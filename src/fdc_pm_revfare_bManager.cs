/*
 * Calls, in order, each SqlSugar operation the inherited DbContext exposes for fdc_pm_revfare_b:
 * key and list reads, paged reads whose page settings live in one shared PageModel, a chained
 * query, a transaction, then writes. Inserts, updates and deletes act on fdc_pm_revfare_b objects
 * created inside Study with no properties set.
 */
using Sugar.Enties;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using SqlSugar;

public class fdc_pm_revfare_bManager : DbContext<fdc_pm_revfare_b>
{
	/// <summary>
	/// 研究款提供的增删改查功能方法
	/// </summary>
	public void Study()
	{
		//根据主键查找
		var oneobj = fdc_pm_revfare_bDb.GetById(1);
		//查询数据库实体集合
		var list = fdc_pm_revfare_bDb.GetList();
		//按条件查询
		var list2 = fdc_pm_revfare_bDb.GetList(it => true);
		//分页查询
		PageModel pageInfo = new PageModel() { PageIndex = 1, PageSize = 2 };
		// With PageIndex 1 and PageSize 2, this returns the first two of the matching rows, and
		// here every row matches.
		var page = fdc_pm_revfare_bDb.GetPageList(it => true, pageInfo);
		Console.Write(pageInfo.PageCount);
		var page2 = fdc_pm_revfare_bDb.GetPageList(it => true, pageInfo, it => SqlFunc.GetRandom(), OrderByType.Asc);//自定义排序与分页
		Console.Write(pageInfo.PageCount);
		//查询条件
		List<IConditionalModel> conModels = new List<IConditionalModel>();
		// GetProperties()[0] throws IndexOutOfRangeException if the entity has no public
		// properties.
		conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_revfare_b).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
		var page3 = fdc_pm_revfare_bDb.GetPageList(conModels, pageInfo, it => SqlFunc.GetRandom(), OrderByType.Asc);//自定义排序与分页
		//链式查询
		fdc_pm_revfare_bDb.AsQueryable().Where(x => true).ToList();
		//事务使用
		Db.Ado.UseTran(() =>
		{
			//逻辑代码
		});
		//新增
		var newobj = new fdc_pm_revfare_b() {  };
		var newobj2 = new fdc_pm_revfare_b[] { newobj };
		fdc_pm_revfare_bDb.Insert(newobj);
		fdc_pm_revfare_bDb.InsertRange(newobj2);
		fdc_pm_revfare_bDb.InsertReturnIdentity(newobj);
		// The chained insert runs at ExecuteCommand, writing the same newobj a fourth time.
		fdc_pm_revfare_bDb.AsInsertable(newobj).ExecuteCommand();  //链接式插入
																 //更新
		var upobj = new fdc_pm_revfare_b() {  };
		var upobj2 = new fdc_pm_revfare_b[] { upobj };
		fdc_pm_revfare_bDb.Update(upobj);
		fdc_pm_revfare_bDb.UpdateRange(upobj2);
		fdc_pm_revfare_bDb.AsUpdateable(upobj).ExecuteCommand();  //链接式更新
																//删除
		var delobj = new fdc_pm_revfare_b() {  };
		fdc_pm_revfare_bDb.Delete(delobj);
		fdc_pm_revfare_bDb.DeleteById(1);
		fdc_pm_revfare_bDb.DeleteById(new Int32[] { 1, 2 });
		// A predicate of it => false deletes no rows.
		fdc_pm_revfare_bDb.Delete(it => false);  //按条件删除
		fdc_pm_revfare_bDb.AsDeleteable().Where(it => false).ExecuteCommand();  //链接式删除
	}
}
