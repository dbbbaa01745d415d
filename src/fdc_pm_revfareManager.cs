/*
 * Runs the SqlSugar create, read, update and delete calls of the inherited DbContext on
 * fdc_pm_revfare in a set sequence, through fdc_pm_revfareDb and Db from the base class. Reads and
 * paging come first, writes last, and the three paged reads pass the same PageModel, so whatever
 * one leaves in it is what the next begins with.
 */
using Sugar.Enties;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using SqlSugar;

public class fdc_pm_revfareManager : DbContext<fdc_pm_revfare>
{
	/// <summary>
	/// 研究款提供的增删改查功能方法
	/// </summary>
	public void Study()
	{
		//根据主键查找
		var oneobj = fdc_pm_revfareDb.GetById(1);
		//查询数据库实体集合
		var list = fdc_pm_revfareDb.GetList();
		//按条件查询
		var list2 = fdc_pm_revfareDb.GetList(it => true);
		//分页查询
		PageModel pageInfo = new PageModel() { PageIndex = 1, PageSize = 2 };
		var page = fdc_pm_revfareDb.GetPageList(it => true, pageInfo);
		Console.Write(pageInfo.PageCount);
		var page2 = fdc_pm_revfareDb.GetPageList(it => true, pageInfo, it => SqlFunc.GetRandom(), OrderByType.Asc);//自定义排序与分页
		Console.Write(pageInfo.PageCount);
		//查询条件
		List<IConditionalModel> conModels = new List<IConditionalModel>();
		conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_revfare).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
		// Condition models name the column as a string rather than a lambda; the page is still the
		// first 2 rows in random order.
		var page3 = fdc_pm_revfareDb.GetPageList(conModels, pageInfo, it => SqlFunc.GetRandom(), OrderByType.Asc);//自定义排序与分页
		//链式查询
		fdc_pm_revfareDb.AsQueryable().Where(x => true).ToList();
		//事务使用
		Db.Ado.UseTran(() =>
		{
			//逻辑代码
		});
		//新增
		var newobj = new fdc_pm_revfare() {  };
		var newobj2 = new fdc_pm_revfare[] { newobj };
		fdc_pm_revfareDb.Insert(newobj);
		fdc_pm_revfareDb.InsertRange(newobj2);
		fdc_pm_revfareDb.InsertReturnIdentity(newobj);
		// AsInsertable only builds the command; nothing runs until ExecuteCommand, which returns
		// the number of affected rows.
		fdc_pm_revfareDb.AsInsertable(newobj).ExecuteCommand();  //链接式插入
																 //更新
		var upobj = new fdc_pm_revfare() {  };
		var upobj2 = new fdc_pm_revfare[] { upobj };
		// Update finds the row to change by the entity's primary key.
		fdc_pm_revfareDb.Update(upobj);
		fdc_pm_revfareDb.UpdateRange(upobj2);
		fdc_pm_revfareDb.AsUpdateable(upobj).ExecuteCommand();  //链接式更新
																//删除
		var delobj = new fdc_pm_revfare() {  };
		fdc_pm_revfareDb.Delete(delobj);
		fdc_pm_revfareDb.DeleteById(1);
		fdc_pm_revfareDb.DeleteById(new Int32[] { 1, 2 });
		fdc_pm_revfareDb.Delete(it => false);  //按条件删除
		fdc_pm_revfareDb.AsDeleteable().Where(it => false).ExecuteCommand();  //链接式删除
	}
}
