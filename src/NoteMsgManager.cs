/*
 * Runs a sequence of SqlSugar operations on the NoteMsg table, from reads and paging through
 * inserts, updates and deletes, and discards every result.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Inherits NoteMsgDb and Db from DbContext&lt;NoteMsg&gt;, and Study uses both.
/// </summary>
public class NoteMsgManager : DbContext<NoteMsg>
{
    /// <summary>
    /// SqlSugar用法演示示例
    /// </summary>
    public void Study()
    {
        //根据主键查询
        NoteMsgDb.GetById(1);

        //返回对象集合
        NoteMsgDb.GetList();
        //写法1
        NoteMsgDb.GetList((it)=>true);

        //分页
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        NoteMsgDb.GetPageList((it) => true, page);
        // Console.Write adds no line break, so this count and the next one print run together.
        Console.Write(page.PageCount);

        // Orders by a random value on each query, so the rows on page 1 can change between runs
        // even with the same filter.
        NoteMsgDb.GetPageList((it) => true, page, it=>SqlFunc.GetRandom(),OrderByType.Asc);
        Console.Write(page.PageCount);

        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(NoteMsg).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        // Passes the same page again, so PageCount is recomputed from this filtered query.
        NoteMsgDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //返回queryable,支持sql或linq写法 
        NoteMsgDb.AsQueryable().Where(x => true).ToList();

        //使用事务
        Db.Ado.UseTran(() => 
        {
            
        }, errorCallBack: null).IsSuccess.ToString();


        NoteMsg insertData = new NoteMsg();
        var insertList = new NoteMsg[] { insertData };

        //插入返回布尔
        NoteMsgDb.Insert(insertData);
        //批量插入
        NoteMsgDb.InsertRange(insertList);
        //插入返回自增列
        NoteMsgDb.InsertReturnIdentity(insertData);
        //使用Insertable插入
        NoteMsgDb.AsInsertable(insertData).ExecuteCommand();

        // updateList wraps the same instance, so UpdateRange writes that row again by its key.
        NoteMsg updateData = new NoteMsg();
        var updateList = new NoteMsg[] { updateData };

        //根据实体主键更新
        NoteMsgDb.Update(updateData);

        //根据实体主键批量更新
        NoteMsgDb.UpdateRange(updateList);

        //使用Updateable根据实体更新
        NoteMsgDb.AsUpdateable(updateData).ExecuteCommand();

        //根据实体删除
        NoteMsg deleteData = new NoteMsg();
        // Deletes by the primary key held in deleteData, which is still the entity's default.
        NoteMsgDb.Delete(deleteData);

        //根据主键删除
        NoteMsgDb.DeleteById(1);

        //根据主键集合删除
        NoteMsgDb.DeleteById(new int[] { 1, 2 });

        //根据lambda表达试删除
        NoteMsgDb.Delete(it => false);

        //使用Deleteable根据条件删除
        NoteMsgDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
