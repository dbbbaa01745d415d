/*
 * Runs the SqlSugar operations for the log entity in a fixed order: a key lookup, lists, and three
 * paged queries over one shared PageModel. It then opens a transaction and runs inserts, updates
 * and deletes.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;

/// <summary>
/// Inherits logDb and Db from DbContext&lt;log&gt;, which is why the method can use them without
/// declaring them.
/// </summary>
public class logManager : DbContext<log>
{
    public void Study()
    {
        //根据ID查询log数据
        logDb.GetById(1);

        //获取log列表数据
        logDb.GetList();

        //根据条件获取log列表数据
        logDb.GetList(it => true);

        //分页获取log列表数据
        PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
        logDb.GetPageList(it => true, pageModel);
        Console.Write(pageModel.PageCount);
        //设置排序 根据条件分页排序获取log列表数据

        logDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(pageModel.PageCount);

        //组合条件分页排序查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(log).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        // Orders by SqlFunc.GetRandom() while paging with the conModels filter, so the rows
        // returned for page 1 can vary from run to run.
        logDb.GetPageList(conModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //AsQueryable 方式
        logDb.AsQueryable().Where(x => true).ToList();


        //使用事务
        var result = Db.Ado.UseTran(() =>
        {
        });

        //Insert object
        var insertObj = new log();
        logDb.Insert(insertObj);

        //Insert object list
        var insertObjs = new List<log>() { insertObj }.ToArray();
        logDb.InsertRange(insertObjs); //reuturn bool

        //Insert Identity
        logDb.InsertReturnIdentity(insertObj);

        logDb.AsInsertable(insertObj).ExecuteCommand();
        //update
        var updateObj = new log() { };
        logDb.Update(updateObj);

        //update list
        var UpdateObjs = new List<log>() { updateObj }.ToArray();
        logDb.UpdateRange(UpdateObjs); //retrun bool
        logDb.AsUpdateable(updateObj).ExecuteCommand();

        //根据log实体删除log数据
        var deleteObj = new log() { };
        logDb.Delete(deleteObj);

        //根据ID删除log数据
        logDb.DeleteById(1);
        logDb.DeleteById(new int[] { 1,2});

        //根据条件删除log数据
        logDb.Delete(it => false);
        // No row satisfies it => false, so this builder delete affects 0 rows.
        logDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
