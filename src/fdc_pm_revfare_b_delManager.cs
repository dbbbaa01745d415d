/*
 * Runs the inherited DbContext's SqlSugar operations on fdc_pm_revfare_b_del in one fixed order:
 * reads by key and as lists, three paged reads, a chained query, a transaction, then inserts,
 * updates and deletes. The paged reads reuse one PageModel, and PageCount is printed after the
 * first two. Every write works on a freshly built object with no properties set.
 */
using Sugar.Enties;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using SqlSugar;

public class fdc_pm_revfare_b_delManager : DbContext<fdc_pm_revfare_b_del>
{
	/// <summary>
	/// 研究款提供的增删改查功能方法
	/// </summary>
	public void Study()
	{
		//根据主键查找
		var oneobj = fdc_pm_revfare_b_delDb.GetById(1);
		//查询数据库实体集合
		var list = fdc_pm_revfare_b_delDb.GetList();
		//按条件查询
		var list2 = fdc_pm_revfare_b_delDb.GetList(it => true);
		//分页查询
		PageModel pageInfo = new PageModel() { PageIndex = 1, PageSize = 2 };
		var page = fdc_pm_revfare_b_delDb.GetPageList(it => true, pageInfo);
		Console.Write(pageInfo.PageCount);
		// Same page as the call before, but SqlFunc.GetRandom() makes the row order, and so the
		// page content, vary from run to run.
		var page2 = fdc_pm_revfare_b_delDb.GetPageList(it => true, pageInfo, it => SqlFunc.GetRandom(), OrderByType.Asc);//自定义排序与分页
		Console.Write(pageInfo.PageCount);
		//查询条件
		List<IConditionalModel> conModels = new List<IConditionalModel>();
		conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_revfare_b_del).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
		var page3 = fdc_pm_revfare_b_delDb.GetPageList(conModels, pageInfo, it => SqlFunc.GetRandom(), OrderByType.Asc);//自定义排序与分页
		//链式查询
		fdc_pm_revfare_b_delDb.AsQueryable().Where(x => true).ToList();
		//事务使用
		Db.Ado.UseTran(() =>
		{
			//逻辑代码
		});
		//新增
		var newobj = new fdc_pm_revfare_b_del() {  };
		// InsertRange takes a collection, so the one entity goes into a one-element array.
		var newobj2 = new fdc_pm_revfare_b_del[] { newobj };
		fdc_pm_revfare_b_delDb.Insert(newobj);
		fdc_pm_revfare_b_delDb.InsertRange(newobj2);
		fdc_pm_revfare_b_delDb.InsertReturnIdentity(newobj);
		fdc_pm_revfare_b_delDb.AsInsertable(newobj).ExecuteCommand();  //链接式插入
																 //更新
		var upobj = new fdc_pm_revfare_b_del() {  };
		var upobj2 = new fdc_pm_revfare_b_del[] { upobj };
		// Update matches the row by the entity's primary key, and UpdateRange does the same for
		// each element.
		fdc_pm_revfare_b_delDb.Update(upobj);
		fdc_pm_revfare_b_delDb.UpdateRange(upobj2);
		fdc_pm_revfare_b_delDb.AsUpdateable(upobj).ExecuteCommand();  //链接式更新
																//删除
		var delobj = new fdc_pm_revfare_b_del() {  };
		fdc_pm_revfare_b_delDb.Delete(delobj);
		fdc_pm_revfare_b_delDb.DeleteById(1);
		fdc_pm_revfare_b_delDb.DeleteById(new Int32[] { 1, 2 });
		fdc_pm_revfare_b_delDb.Delete(it => false);  //按条件删除
		fdc_pm_revfare_b_delDb.AsDeleteable().Where(it => false).ExecuteCommand();  //链接式删除
	}
}
