/*
 * Runs every SqlSugar call for the itemDictionarytype entity in sequence: a key lookup, lists, and
 * three paged queries over one shared PageModel. A transaction follows, then inserts, updates and
 * deletes. itemDictionarytypeDb and Db are reached without a declaration in this class, so they
 * are members of the DbContext<itemDictionarytype> base.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;

public class itemDictionarytypeManager : DbContext<itemDictionarytype>
{
    /// <summary>
    /// Has no branches and catches nothing, so the first call that throws ends the whole sequence
    /// and skips every step below it.
    /// </summary>
    public void Study()
    {
        //根据ID查询itemDictionarytype数据
        itemDictionarytypeDb.GetById(1);

        //获取itemDictionarytype列表数据
        itemDictionarytypeDb.GetList();

        //根据条件获取itemDictionarytype列表数据
        itemDictionarytypeDb.GetList(it => true);

        //分页获取itemDictionarytype列表数据
        PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
        itemDictionarytypeDb.GetPageList(it => true, pageModel);
        Console.Write(pageModel.PageCount);
        //设置排序 根据条件分页排序获取itemDictionarytype列表数据

        itemDictionarytypeDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(pageModel.PageCount);

        //组合条件分页排序查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(itemDictionarytype).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        // Combines the conModels filter with the shared pageModel and a SqlFunc.GetRandom()
        // ordering. Because rows are sorted randomly, the Asc direction does not fix which rows
        // come back.
        itemDictionarytypeDb.GetPageList(conModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //AsQueryable 方式
        itemDictionarytypeDb.AsQueryable().Where(x => true).ToList();


        //使用事务
        var result = Db.Ado.UseTran(() =>
        {
        });

        //Insert object
        var insertObj = new itemDictionarytype();
        itemDictionarytypeDb.Insert(insertObj);

        //Insert object list
        var insertObjs = new List<itemDictionarytype>() { insertObj }.ToArray();
        itemDictionarytypeDb.InsertRange(insertObjs); //reuturn bool

        //Insert Identity
        itemDictionarytypeDb.InsertReturnIdentity(insertObj);

        // AsInsertable builds an insert command for insertObj, and ExecuteCommand runs it and
        // returns the number of affected rows.
        itemDictionarytypeDb.AsInsertable(insertObj).ExecuteCommand();
        //update
        var updateObj = new itemDictionarytype() { };
        itemDictionarytypeDb.Update(updateObj);

        //update list
        var UpdateObjs = new List<itemDictionarytype>() { updateObj }.ToArray();
        itemDictionarytypeDb.UpdateRange(UpdateObjs); //retrun bool
        itemDictionarytypeDb.AsUpdateable(updateObj).ExecuteCommand();

        //根据itemDictionarytype实体删除itemDictionarytype数据
        var deleteObj = new itemDictionarytype() { };
        itemDictionarytypeDb.Delete(deleteObj);

        //根据ID删除itemDictionarytype数据
        itemDictionarytypeDb.DeleteById(1);
        itemDictionarytypeDb.DeleteById(new int[] { 1,2});

        //根据条件删除itemDictionarytype数据
        itemDictionarytypeDb.Delete(it => false);
        itemDictionarytypeDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
