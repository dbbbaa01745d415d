/*
 * Exercises SqlSugar reads and writes on the inventory entity in one pass: a lookup by key 1,
 * plain and filtered lists, and three paged queries that share one PageModel. A transaction
 * follows, then inserts, updates and deletes. inventoryDb and Db come from the
 * DbContext<inventory> base, since this class declares neither.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;

public class inventoryManager : DbContext<inventory>
{
    public void Study()
    {
        //根据ID查询inventory数据
        inventoryDb.GetById(1);

        //获取inventory列表数据
        inventoryDb.GetList();

        //根据条件获取inventory列表数据
        inventoryDb.GetList(it => true);

        //分页获取inventory列表数据
        PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
        // it => true matches every row; with PageIndex 1 and PageSize 2, the call asks for the
        // first two rows.
        inventoryDb.GetPageList(it => true, pageModel);
        Console.Write(pageModel.PageCount);
        //设置排序 根据条件分页排序获取inventory列表数据

        inventoryDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(pageModel.PageCount);

        //组合条件分页排序查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(inventory).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        inventoryDb.GetPageList(conModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //AsQueryable 方式
        inventoryDb.AsQueryable().Where(x => true).ToList();


        //使用事务
        var result = Db.Ado.UseTran(() =>
        {
        });

        //Insert object
        var insertObj = new inventory();
        inventoryDb.Insert(insertObj);

        //Insert object list
        var insertObjs = new List<inventory>() { insertObj }.ToArray();
        // The array holds the same insertObj that was passed to Insert above, so InsertRange
        // submits that object's values again.
        inventoryDb.InsertRange(insertObjs); //reuturn bool

        //Insert Identity
        inventoryDb.InsertReturnIdentity(insertObj);

        inventoryDb.AsInsertable(insertObj).ExecuteCommand();
        //update
        var updateObj = new inventory() { };
        // Update locates the row by the entity's primary key, which on a freshly constructed
        // object is that property's default value.
        inventoryDb.Update(updateObj);

        //update list
        var UpdateObjs = new List<inventory>() { updateObj }.ToArray();
        inventoryDb.UpdateRange(UpdateObjs); //retrun bool
        inventoryDb.AsUpdateable(updateObj).ExecuteCommand();

        //根据inventory实体删除inventory数据
        var deleteObj = new inventory() { };
        inventoryDb.Delete(deleteObj);

        //根据ID删除inventory数据
        inventoryDb.DeleteById(1);
        inventoryDb.DeleteById(new int[] { 1,2});

        //根据条件删除inventory数据
        inventoryDb.Delete(it => false);
        inventoryDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
