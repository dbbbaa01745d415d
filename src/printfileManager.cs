/*
 * Calls SqlSugar's read, paging, transaction, insert, update and delete methods on the printfile
 * table one after another, and keeps none of the results.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// DbContext&lt;printfile&gt; is the base class that supplies printfileDb and Db.
/// </summary>
public class printfileManager : DbContext<printfile>
{
    /// <summary>
    /// SqlSugar用法演示示例
    /// </summary>
    public void Study()
    {
        //根据主键查询
        printfileDb.GetById(1);

        //返回对象集合
        printfileDb.GetList();
        //写法1
        printfileDb.GetList((it)=>true);

        //分页
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        // it => true keeps every row, so PageCount reflects the table size; 9 rows at PageSize 2
        // give 5 pages.
        printfileDb.GetPageList((it) => true, page);
        Console.Write(page.PageCount);

        // Sorting by a random value makes the contents of page 1 vary, though the count stays the
        // same for an unchanged table.
        printfileDb.GetPageList((it) => true, page, it=>SqlFunc.GetRandom(),OrderByType.Asc);
        Console.Write(page.PageCount);

        // Conditions are collected as models so SqlSugar can build the WHERE clause from field
        // names and values.
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        // The field is the first property that reflection reports on printfile.
        conModels.Add(new ConditionalModel() { FieldName = typeof(printfile).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        printfileDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //返回queryable,支持sql或linq写法 
        printfileDb.AsQueryable().Where(x => true).ToList();

        //使用事务
        Db.Ado.UseTran(() => 
        {
            
        }, errorCallBack: null).IsSuccess.ToString();


        printfile insertData = new printfile();
        var insertList = new printfile[] { insertData };

        //插入返回布尔
        printfileDb.Insert(insertData);
        //批量插入
        printfileDb.InsertRange(insertList);
        //插入返回自增列
        printfileDb.InsertReturnIdentity(insertData);
        //使用Insertable插入
        printfileDb.AsInsertable(insertData).ExecuteCommand();

        // updateList holds updateData itself, so both update calls write the same row.
        printfile updateData = new printfile();
        var updateList = new printfile[] { updateData };

        //根据实体主键更新
        printfileDb.Update(updateData);

        //根据实体主键批量更新
        printfileDb.UpdateRange(updateList);

        //使用Updateable根据实体更新
        printfileDb.AsUpdateable(updateData).ExecuteCommand();

        //根据实体删除
        printfile deleteData = new printfile();
        printfileDb.Delete(deleteData);

        //根据主键删除
        printfileDb.DeleteById(1);

        //根据主键集合删除
        printfileDb.DeleteById(new int[] { 1, 2 });

        //根据lambda表达试删除
        printfileDb.Delete(it => false);

        //使用Deleteable根据条件删除
        printfileDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
