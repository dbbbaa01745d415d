/*
 * Runs the SqlSugar operations for the funcs entity one after another: lookups and lists, three
 * paged queries, a transaction, then inserts, updates and deletes. funcsDb and Db are not declared
 * in this class, so they come from the DbContext<funcs> base.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;

public class funcsManager : DbContext<funcs>
{
    /// <summary>
    /// Runs straight through with no branches or error handling, so an exception from any call
    /// skips every later step.
    /// </summary>
    public void Study()
    {
        //根据ID查询funcs数据
        funcsDb.GetById(1);

        //获取funcs列表数据
        funcsDb.GetList();

        //根据条件获取funcs列表数据
        funcsDb.GetList(it => true);

        //分页获取funcs列表数据
        PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
        funcsDb.GetPageList(it => true, pageModel);
        Console.Write(pageModel.PageCount);
        //设置排序 根据条件分页排序获取funcs列表数据

        funcsDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(pageModel.PageCount);

        //组合条件分页排序查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(funcs).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        // Pages with the conditions in conModels and orders by SqlFunc.GetRandom(). Which rows
        // land on page 1 can therefore change between runs, even though Asc is given.
        funcsDb.GetPageList(conModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //AsQueryable 方式
        funcsDb.AsQueryable().Where(x => true).ToList();


        //使用事务
        var result = Db.Ado.UseTran(() =>
        {
        });

        //Insert object
        var insertObj = new funcs();
        funcsDb.Insert(insertObj);

        //Insert object list
        var insertObjs = new List<funcs>() { insertObj }.ToArray();
        funcsDb.InsertRange(insertObjs); //reuturn bool

        //Insert Identity
        funcsDb.InsertReturnIdentity(insertObj);

        funcsDb.AsInsertable(insertObj).ExecuteCommand();
        //update
        var updateObj = new funcs() { };
        funcsDb.Update(updateObj);

        //update list
        var UpdateObjs = new List<funcs>() { updateObj }.ToArray();
        funcsDb.UpdateRange(UpdateObjs); //retrun bool
        funcsDb.AsUpdateable(updateObj).ExecuteCommand();

        //根据funcs实体删除funcs数据
        var deleteObj = new funcs() { };
        funcsDb.Delete(deleteObj);

        //根据ID删除funcs数据
        funcsDb.DeleteById(1);
        funcsDb.DeleteById(new int[] { 1,2});

        //根据条件删除funcs数据
        funcsDb.Delete(it => false);
        // This is the builder form of a conditional delete; it => false matches no row, so
        // ExecuteCommand reports 0 affected rows.
        funcsDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
