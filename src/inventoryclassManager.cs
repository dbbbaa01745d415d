/*
 * Steps through SqlSugar's read and write calls for the inventoryclass entity: a lookup by key 1,
 * unfiltered and filtered lists, three paged reads, and a transaction. It then makes three inserts
 * plus a builder insert, two updates plus a builder update, and deletes by entity, by key and by
 * condition.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;

/// <summary>
/// Gets inventoryclassDb and Db from its DbContext&lt;inventoryclass&gt; base, which is why neither
/// is declared here.
/// </summary>
public class inventoryclassManager : DbContext<inventoryclass>
{
    public void Study()
    {
        //根据ID查询inventoryclass数据
        inventoryclassDb.GetById(1);

        //获取inventoryclass列表数据
        inventoryclassDb.GetList();

        //根据条件获取inventoryclass列表数据
        inventoryclassDb.GetList(it => true);

        //分页获取inventoryclass列表数据
        PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
        inventoryclassDb.GetPageList(it => true, pageModel);
        Console.Write(pageModel.PageCount);
        //设置排序 根据条件分页排序获取inventoryclass列表数据

        inventoryclassDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
        // The ordered call reused the same pageModel, so this prints what the second paged query
        // left in it.
        Console.Write(pageModel.PageCount);

        //组合条件分页排序查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        // FieldName comes from reflection: it is the name of the first public property returned
        // for inventoryclass, matched for equality against the text "1".
        conModels.Add(new ConditionalModel() { FieldName = typeof(inventoryclass).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        inventoryclassDb.GetPageList(conModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //AsQueryable 方式
        inventoryclassDb.AsQueryable().Where(x => true).ToList();


        //使用事务
        var result = Db.Ado.UseTran(() =>
        {
        });

        //Insert object
        var insertObj = new inventoryclass();
        inventoryclassDb.Insert(insertObj);

        //Insert object list
        var insertObjs = new List<inventoryclass>() { insertObj }.ToArray();
        inventoryclassDb.InsertRange(insertObjs); //reuturn bool

        //Insert Identity
        inventoryclassDb.InsertReturnIdentity(insertObj);

        inventoryclassDb.AsInsertable(insertObj).ExecuteCommand();
        //update
        var updateObj = new inventoryclass() { };
        inventoryclassDb.Update(updateObj);

        //update list
        var UpdateObjs = new List<inventoryclass>() { updateObj }.ToArray();
        inventoryclassDb.UpdateRange(UpdateObjs); //retrun bool
        inventoryclassDb.AsUpdateable(updateObj).ExecuteCommand();

        //根据inventoryclass实体删除inventoryclass数据
        var deleteObj = new inventoryclass() { };
        inventoryclassDb.Delete(deleteObj);

        //根据ID删除inventoryclass数据
        inventoryclassDb.DeleteById(1);
        // Deletes by two keys, 1 and 2, given as an int array instead of a single key.
        inventoryclassDb.DeleteById(new int[] { 1,2});

        //根据条件删除inventoryclass数据
        inventoryclassDb.Delete(it => false);
        inventoryclassDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
