/*
 * Drives SqlSugar over the nationinfo table in one pass: key and list reads, paging with a shared
 * PageModel, a queryable read, an empty transaction, then writes by entity and by key. Results are
 * discarded.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// nationinfoDb and Db are inherited from DbContext&lt;nationinfo&gt;.
/// </summary>
public class nationinfoManager : DbContext<nationinfo>
{
    /// <summary>
    /// SqlSugar用法演示示例
    /// </summary>
    public void Study()
    {
        //根据主键查询
        nationinfoDb.GetById(1);

        //返回对象集合
        nationinfoDb.GetList();
        //写法1
        nationinfoDb.GetList((it)=>true);

        //分页
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        // Fills page from all rows, and its PageCount is then read on the next line.
        nationinfoDb.GetPageList((it) => true, page);
        Console.Write(page.PageCount);

        nationinfoDb.GetPageList((it) => true, page, it=>SqlFunc.GetRandom(),OrderByType.Asc);
        // Prints the same count as before if no rows changed, since only the order differs between
        // the two calls.
        Console.Write(page.PageCount);

        List<IConditionalModel> conModels = new List<IConditionalModel>();
        // typeof(nationinfo).GetProperties()[0].Name gives the column name as a string, so the
        // condition is built without a lambda.
        conModels.Add(new ConditionalModel() { FieldName = typeof(nationinfo).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        nationinfoDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //返回queryable,支持sql或linq写法 
        nationinfoDb.AsQueryable().Where(x => true).ToList();

        //使用事务
        Db.Ado.UseTran(() => 
        {
            
        }, errorCallBack: null).IsSuccess.ToString();


        nationinfo insertData = new nationinfo();
        var insertList = new nationinfo[] { insertData };

        //插入返回布尔
        nationinfoDb.Insert(insertData);
        //批量插入
        nationinfoDb.InsertRange(insertList);
        //插入返回自增列
        nationinfoDb.InsertReturnIdentity(insertData);
        //使用Insertable插入
        nationinfoDb.AsInsertable(insertData).ExecuteCommand();

        // updateData keeps default values for every property, including its key, so both updates
        // target the row with that key.
        nationinfo updateData = new nationinfo();
        var updateList = new nationinfo[] { updateData };

        //根据实体主键更新
        nationinfoDb.Update(updateData);

        //根据实体主键批量更新
        nationinfoDb.UpdateRange(updateList);

        //使用Updateable根据实体更新
        nationinfoDb.AsUpdateable(updateData).ExecuteCommand();

        //根据实体删除
        nationinfo deleteData = new nationinfo();
        // Deletes the row matching deleteData's primary key.
        nationinfoDb.Delete(deleteData);

        //根据主键删除
        nationinfoDb.DeleteById(1);

        //根据主键集合删除
        nationinfoDb.DeleteById(new int[] { 1, 2 });

        //根据lambda表达试删除
        nationinfoDb.Delete(it => false);

        //使用Deleteable根据条件删除
        nationinfoDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
