/*
 * Issues, in a fixed order, the SqlSugar calls the inherited DbContext offers for
 * fdc_pm_repairtype: reads by key, as lists and as pages, a chained query and a transaction, then
 * inserts, updates and deletes. All three paged reads share one PageModel.
 */
using Sugar.Enties;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using SqlSugar;

public class fdc_pm_repairtypeManager : DbContext<fdc_pm_repairtype>
{
	/// <summary>
	/// 研究款提供的增删改查功能方法
	/// </summary>
	public void Study()
	{
		//根据主键查找
		var oneobj = fdc_pm_repairtypeDb.GetById(1);
		//查询数据库实体集合
		var list = fdc_pm_repairtypeDb.GetList();
		//按条件查询
		var list2 = fdc_pm_repairtypeDb.GetList(it => true);
		//分页查询
		PageModel pageInfo = new PageModel() { PageIndex = 1, PageSize = 2 };
		// it => true matches every row, so this reads page 1, at most 2 rows, of the whole table.
		var page = fdc_pm_repairtypeDb.GetPageList(it => true, pageInfo);
		Console.Write(pageInfo.PageCount);
		var page2 = fdc_pm_repairtypeDb.GetPageList(it => true, pageInfo, it => SqlFunc.GetRandom(), OrderByType.Asc);//自定义排序与分页
		Console.Write(pageInfo.PageCount);
		//查询条件
		List<IConditionalModel> conModels = new List<IConditionalModel>();
		// The first property that reflection lists, which .NET does not promise to be the first
		// declared, is compared with the string "1".
		conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_repairtype).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
		var page3 = fdc_pm_repairtypeDb.GetPageList(conModels, pageInfo, it => SqlFunc.GetRandom(), OrderByType.Asc);//自定义排序与分页
		//链式查询
		fdc_pm_repairtypeDb.AsQueryable().Where(x => true).ToList();
		//事务使用
		Db.Ado.UseTran(() =>
		{
			//逻辑代码
		});
		//新增
		var newobj = new fdc_pm_repairtype() {  };
		var newobj2 = new fdc_pm_repairtype[] { newobj };
		fdc_pm_repairtypeDb.Insert(newobj);
		fdc_pm_repairtypeDb.InsertRange(newobj2);
		// Inserts newobj once more and returns the identity value the database assigned.
		fdc_pm_repairtypeDb.InsertReturnIdentity(newobj);
		fdc_pm_repairtypeDb.AsInsertable(newobj).ExecuteCommand();  //链接式插入
																 //更新
		var upobj = new fdc_pm_repairtype() {  };
		var upobj2 = new fdc_pm_repairtype[] { upobj };
		fdc_pm_repairtypeDb.Update(upobj);
		fdc_pm_repairtypeDb.UpdateRange(upobj2);
		fdc_pm_repairtypeDb.AsUpdateable(upobj).ExecuteCommand();  //链接式更新
																//删除
		var delobj = new fdc_pm_repairtype() {  };
		fdc_pm_repairtypeDb.Delete(delobj);
		fdc_pm_repairtypeDb.DeleteById(1);
		fdc_pm_repairtypeDb.DeleteById(new Int32[] { 1, 2 });
		// it => false matches no row, so this delete and the chained one after it remove nothing.
		fdc_pm_repairtypeDb.Delete(it => false);  //按条件删除
		fdc_pm_repairtypeDb.AsDeleteable().Where(it => false).ExecuteCommand();  //链接式删除
	}
}
