/*
 * Walks the SqlSugar operations of the inherited DbContext against fdc_pm_reptype, one after
 * another: key lookup, lists, three paged reads, a chained query, a transaction, and the insert,
 * update and delete variants. Every read runs before any write.
 */
using Sugar.Enties;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using SqlSugar;

public class fdc_pm_reptypeManager : DbContext<fdc_pm_reptype>
{
	/// <summary>
	/// 研究款提供的增删改查功能方法
	/// </summary>
	public void Study()
	{
		//根据主键查找
		var oneobj = fdc_pm_reptypeDb.GetById(1);
		//查询数据库实体集合
		var list = fdc_pm_reptypeDb.GetList();
		//按条件查询
		var list2 = fdc_pm_reptypeDb.GetList(it => true);
		//分页查询
		PageModel pageInfo = new PageModel() { PageIndex = 1, PageSize = 2 };
		var page = fdc_pm_reptypeDb.GetPageList(it => true, pageInfo);
		// Prints the PageCount that the shared pageInfo holds after the first paged read.
		Console.Write(pageInfo.PageCount);
		// SqlFunc.GetRandom() orders rows randomly in SQL, so which 2 rows form page 1 can change
		// between calls despite Asc.
		var page2 = fdc_pm_reptypeDb.GetPageList(it => true, pageInfo, it => SqlFunc.GetRandom(), OrderByType.Asc);//自定义排序与分页
		Console.Write(pageInfo.PageCount);
		//查询条件
		List<IConditionalModel> conModels = new List<IConditionalModel>();
		conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_reptype).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
		var page3 = fdc_pm_reptypeDb.GetPageList(conModels, pageInfo, it => SqlFunc.GetRandom(), OrderByType.Asc);//自定义排序与分页
		//链式查询
		fdc_pm_reptypeDb.AsQueryable().Where(x => true).ToList();
		//事务使用
		Db.Ado.UseTran(() =>
		{
			//逻辑代码
		});
		//新增
		var newobj = new fdc_pm_reptype() {  };
		// Wrapping the single entity in an array gives InsertRange the collection it takes.
		var newobj2 = new fdc_pm_reptype[] { newobj };
		fdc_pm_reptypeDb.Insert(newobj);
		fdc_pm_reptypeDb.InsertRange(newobj2);
		fdc_pm_reptypeDb.InsertReturnIdentity(newobj);
		fdc_pm_reptypeDb.AsInsertable(newobj).ExecuteCommand();  //链接式插入
																 //更新
		var upobj = new fdc_pm_reptype() {  };
		var upobj2 = new fdc_pm_reptype[] { upobj };
		fdc_pm_reptypeDb.Update(upobj);
		fdc_pm_reptypeDb.UpdateRange(upobj2);
		fdc_pm_reptypeDb.AsUpdateable(upobj).ExecuteCommand();  //链接式更新
																//删除
		var delobj = new fdc_pm_reptype() {  };
		fdc_pm_reptypeDb.Delete(delobj);
		fdc_pm_reptypeDb.DeleteById(1);
		// Removes the rows whose primary keys are 1 and 2 in one call.
		fdc_pm_reptypeDb.DeleteById(new Int32[] { 1, 2 });
		fdc_pm_reptypeDb.Delete(it => false);  //按条件删除
		fdc_pm_reptypeDb.AsDeleteable().Where(it => false).ExecuteCommand();  //链接式删除
	}
}
