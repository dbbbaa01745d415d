/*
 * Walks through the SqlSugar operations on the itemdictionary entity from top to bottom: a lookup,
 * lists, three paged queries, a transaction, inserts, updates and deletes. itemdictionaryDb and Db
 * come from the DbContext<itemdictionary> base. A single PageModel instance carries the page
 * settings into every paged call.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;

public class itemdictionaryManager : DbContext<itemdictionary>
{
    public void Study()
    {
        //根据ID查询itemdictionary数据
        itemdictionaryDb.GetById(1);

        //获取itemdictionary列表数据
        itemdictionaryDb.GetList();

        //根据条件获取itemdictionary列表数据
        itemdictionaryDb.GetList(it => true);

        //分页获取itemdictionary列表数据
        PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
        // The always-true filter matches every row, and page 1 with PageSize 2 limits the result
        // to the first two.
        itemdictionaryDb.GetPageList(it => true, pageModel);
        // Prints from pageModel after the call, since the call received this same instance.
        // Console.Write adds no separator, so two prints of 4 show as 44.
        Console.Write(pageModel.PageCount);
        //设置排序 根据条件分页排序获取itemdictionary列表数据

        itemdictionaryDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(pageModel.PageCount);

        //组合条件分页排序查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(itemdictionary).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        itemdictionaryDb.GetPageList(conModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //AsQueryable 方式
        itemdictionaryDb.AsQueryable().Where(x => true).ToList();


        //使用事务
        var result = Db.Ado.UseTran(() =>
        {
        });

        //Insert object
        var insertObj = new itemdictionary();
        itemdictionaryDb.Insert(insertObj);

        //Insert object list
        var insertObjs = new List<itemdictionary>() { insertObj }.ToArray();
        itemdictionaryDb.InsertRange(insertObjs); //reuturn bool

        //Insert Identity
        itemdictionaryDb.InsertReturnIdentity(insertObj);

        itemdictionaryDb.AsInsertable(insertObj).ExecuteCommand();
        //update
        var updateObj = new itemdictionary() { };
        itemdictionaryDb.Update(updateObj);

        //update list
        var UpdateObjs = new List<itemdictionary>() { updateObj }.ToArray();
        // The array has one element, the same updateObj passed to Update above, so UpdateRange
        // submits that object a second time.
        itemdictionaryDb.UpdateRange(UpdateObjs); //retrun bool
        itemdictionaryDb.AsUpdateable(updateObj).ExecuteCommand();

        //根据itemdictionary实体删除itemdictionary数据
        var deleteObj = new itemdictionary() { };
        itemdictionaryDb.Delete(deleteObj);

        //根据ID删除itemdictionary数据
        itemdictionaryDb.DeleteById(1);
        itemdictionaryDb.DeleteById(new int[] { 1,2});

        //根据条件删除itemdictionary数据
        itemdictionaryDb.Delete(it => false);
        itemdictionaryDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
