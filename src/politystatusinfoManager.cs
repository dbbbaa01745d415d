/*
 * Runs each common SqlSugar operation once on the politystatusinfo table, in the order read, page,
 * query, transaction, insert, update, delete. The shared PageModel carries counts from one paged
 * call to the next, and the write steps alter rows when run against a real database.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Takes politystatusinfoDb and Db from the base DbContext&lt;politystatusinfo&gt;.
/// </summary>
public class politystatusinfoManager : DbContext<politystatusinfo>
{
    /// <summary>
    /// SqlSugar用法演示示例
    /// </summary>
    public void Study()
    {
        //根据主键查询
        politystatusinfoDb.GetById(1);

        //返回对象集合
        politystatusinfoDb.GetList();
        //写法1
        politystatusinfoDb.GetList((it)=>true);

        //分页
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        // PageIndex 1 and PageSize 2 fetch the first two rows, and PageCount is filled in as a
        // side effect.
        politystatusinfoDb.GetPageList((it) => true, page);
        Console.Write(page.PageCount);

        politystatusinfoDb.GetPageList((it) => true, page, it=>SqlFunc.GetRandom(),OrderByType.Asc);
        // Prints right after the previous count with no separator.
        Console.Write(page.PageCount);

        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(politystatusinfo).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        // This is the third paged call on the same page, filtered by the condition list and
        // ordered randomly.
        politystatusinfoDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //返回queryable,支持sql或linq写法 
        politystatusinfoDb.AsQueryable().Where(x => true).ToList();

        //使用事务
        Db.Ado.UseTran(() => 
        {
            
        }, errorCallBack: null).IsSuccess.ToString();


        politystatusinfo insertData = new politystatusinfo();
        // Wraps insertData, so the batch insert repeats the single insert.
        var insertList = new politystatusinfo[] { insertData };

        //插入返回布尔
        politystatusinfoDb.Insert(insertData);
        //批量插入
        politystatusinfoDb.InsertRange(insertList);
        //插入返回自增列
        politystatusinfoDb.InsertReturnIdentity(insertData);
        //使用Insertable插入
        politystatusinfoDb.AsInsertable(insertData).ExecuteCommand();

        politystatusinfo updateData = new politystatusinfo();
        var updateList = new politystatusinfo[] { updateData };

        //根据实体主键更新
        politystatusinfoDb.Update(updateData);

        //根据实体主键批量更新
        politystatusinfoDb.UpdateRange(updateList);

        //使用Updateable根据实体更新
        politystatusinfoDb.AsUpdateable(updateData).ExecuteCommand();

        //根据实体删除
        politystatusinfo deleteData = new politystatusinfo();
        // Delete by entity uses its primary key, which is the default here.
        politystatusinfoDb.Delete(deleteData);

        //根据主键删除
        politystatusinfoDb.DeleteById(1);

        //根据主键集合删除
        politystatusinfoDb.DeleteById(new int[] { 1, 2 });

        //根据lambda表达试删除
        politystatusinfoDb.Delete(it => false);

        //使用Deleteable根据条件删除
        politystatusinfoDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
