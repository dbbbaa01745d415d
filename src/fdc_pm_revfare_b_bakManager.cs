/*
 * Exercises in sequence the SqlSugar operations the inherited DbContext gives
 * fdc_pm_revfare_b_bak, reaching the table through fdc_pm_revfare_b_bakDb and the client through
 * Db. Reads come first: by key, as lists, as pages of size 2 and as a chained query. A transaction
 * follows, then four inserts, three updates and five deletes, each issued as its own command.
 */
using Sugar.Enties;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using SqlSugar;

public class fdc_pm_revfare_b_bakManager : DbContext<fdc_pm_revfare_b_bak>
{
	/// <summary>
	/// 研究款提供的增删改查功能方法
	/// </summary>
	public void Study()
	{
		//根据主键查找
		var oneobj = fdc_pm_revfare_b_bakDb.GetById(1);
		//查询数据库实体集合
		var list = fdc_pm_revfare_b_bakDb.GetList();
		//按条件查询
		var list2 = fdc_pm_revfare_b_bakDb.GetList(it => true);
		//分页查询
		PageModel pageInfo = new PageModel() { PageIndex = 1, PageSize = 2 };
		// it => true keeps every row, so paging alone limits the result to rows 1 and 2.
		var page = fdc_pm_revfare_b_bakDb.GetPageList(it => true, pageInfo);
		Console.Write(pageInfo.PageCount);
		var page2 = fdc_pm_revfare_b_bakDb.GetPageList(it => true, pageInfo, it => SqlFunc.GetRandom(), OrderByType.Asc);//自定义排序与分页
		Console.Write(pageInfo.PageCount);
		//查询条件
		List<IConditionalModel> conModels = new List<IConditionalModel>();
		// FieldValue is the string "1", so the filter is that the first reflected property equals
		// "1".
		conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_revfare_b_bak).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
		var page3 = fdc_pm_revfare_b_bakDb.GetPageList(conModels, pageInfo, it => SqlFunc.GetRandom(), OrderByType.Asc);//自定义排序与分页
		//链式查询
		fdc_pm_revfare_b_bakDb.AsQueryable().Where(x => true).ToList();
		//事务使用
		Db.Ado.UseTran(() =>
		{
			//逻辑代码
		});
		//新增
		var newobj = new fdc_pm_revfare_b_bak() {  };
		var newobj2 = new fdc_pm_revfare_b_bak[] { newobj };
		fdc_pm_revfare_b_bakDb.Insert(newobj);
		fdc_pm_revfare_b_bakDb.InsertRange(newobj2);
		// Returns the identity value the database gives the row inserted here.
		fdc_pm_revfare_b_bakDb.InsertReturnIdentity(newobj);
		fdc_pm_revfare_b_bakDb.AsInsertable(newobj).ExecuteCommand();  //链接式插入
																 //更新
		var upobj = new fdc_pm_revfare_b_bak() {  };
		var upobj2 = new fdc_pm_revfare_b_bak[] { upobj };
		fdc_pm_revfare_b_bakDb.Update(upobj);
		fdc_pm_revfare_b_bakDb.UpdateRange(upobj2);
		fdc_pm_revfare_b_bakDb.AsUpdateable(upobj).ExecuteCommand();  //链接式更新
																//删除
		var delobj = new fdc_pm_revfare_b_bak() {  };
		fdc_pm_revfare_b_bakDb.Delete(delobj);
		fdc_pm_revfare_b_bakDb.DeleteById(1);
		// The Int32 array deletes keys 1 and 2 together.
		fdc_pm_revfare_b_bakDb.DeleteById(new Int32[] { 1, 2 });
		fdc_pm_revfare_b_bakDb.Delete(it => false);  //按条件删除
		fdc_pm_revfare_b_bakDb.AsDeleteable().Where(it => false).ExecuteCommand();  //链接式删除
	}
}
