/*
 * Walks the maxbillcode table through SqlSugar's basic operations in order: lookup by key, full
 * and predicate lists, paging, a queryable list, an empty transaction, then writes.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Gets maxbillcodeDb and Db from DbContext&lt;maxbillcode&gt;, and every call in Study goes
/// through them.
/// </summary>
public class maxbillcodeManager : DbContext<maxbillcode>
{
    /// <summary>
    /// SqlSugar用法演示示例
    /// </summary>
    public void Study()
    {
        //根据主键查询
        maxbillcodeDb.GetById(1);

        //返回对象集合
        maxbillcodeDb.GetList();
        //写法1
        maxbillcodeDb.GetList((it)=>true);

        //分页
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        // The predicate it => true matches every row, so paging runs over the whole table, and
        // PageCount is written back into page.
        maxbillcodeDb.GetPageList((it) => true, page);
        Console.Write(page.PageCount);

        maxbillcodeDb.GetPageList((it) => true, page, it=>SqlFunc.GetRandom(),OrderByType.Asc);
        Console.Write(page.PageCount);

        // Builds the filter as data rather than a lambda, so the column is named by a string at
        // run time.
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        // GetProperties()[0] picks the first property that reflection returns, and FieldValue is
        // the text "1" for that column.
        conModels.Add(new ConditionalModel() { FieldName = typeof(maxbillcode).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        maxbillcodeDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //返回queryable,支持sql或linq写法 
        maxbillcodeDb.AsQueryable().Where(x => true).ToList();

        //使用事务
        Db.Ado.UseTran(() => 
        {
            
        }, errorCallBack: null).IsSuccess.ToString();


        // insertData holds only defaults, so each of the four inserts below tries to add a row
        // built from those defaults.
        maxbillcode insertData = new maxbillcode();
        var insertList = new maxbillcode[] { insertData };

        //插入返回布尔
        maxbillcodeDb.Insert(insertData);
        //批量插入
        maxbillcodeDb.InsertRange(insertList);
        //插入返回自增列
        maxbillcodeDb.InsertReturnIdentity(insertData);
        //使用Insertable插入
        maxbillcodeDb.AsInsertable(insertData).ExecuteCommand();

        maxbillcode updateData = new maxbillcode();
        var updateList = new maxbillcode[] { updateData };

        //根据实体主键更新
        maxbillcodeDb.Update(updateData);

        //根据实体主键批量更新
        maxbillcodeDb.UpdateRange(updateList);

        //使用Updateable根据实体更新
        maxbillcodeDb.AsUpdateable(updateData).ExecuteCommand();

        //根据实体删除
        maxbillcode deleteData = new maxbillcode();
        // Delete(entity) matches by primary key, so this removes whatever row has the default key.
        maxbillcodeDb.Delete(deleteData);

        //根据主键删除
        maxbillcodeDb.DeleteById(1);

        //根据主键集合删除
        maxbillcodeDb.DeleteById(new int[] { 1, 2 });

        //根据lambda表达试删除
        maxbillcodeDb.Delete(it => false);

        //使用Deleteable根据条件删除
        maxbillcodeDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
