/*
 * Demonstrates SqlSugar repository calls on the msgtype table in a set order, reading first and
 * then inserting, updating and deleting, and nothing returned is kept.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// The base class DbContext&lt;msgtype&gt; provides the msgtypeDb repository and the Db client.
/// </summary>
public class msgtypeManager : DbContext<msgtype>
{
    /// <summary>
    /// SqlSugar用法演示示例
    /// </summary>
    public void Study()
    {
        //根据主键查询
        msgtypeDb.GetById(1);

        //返回对象集合
        msgtypeDb.GetList();
        //写法1
        msgtypeDb.GetList((it)=>true);

        //分页
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        msgtypeDb.GetPageList((it) => true, page);
        // Prints the page count computed by the preceding call; with 7 rows and PageSize 2 that is
        // 4.
        Console.Write(page.PageCount);

        msgtypeDb.GetPageList((it) => true, page, it=>SqlFunc.GetRandom(),OrderByType.Asc);
        // Prints again after the random-ordered call; the count depends on the filter, not the
        // order, so it matches the first one when the table is unchanged.
        Console.Write(page.PageCount);

        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(msgtype).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        // The same page is reused a third time, now filtered by the condition list instead of a
        // lambda.
        msgtypeDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //返回queryable,支持sql或linq写法 
        msgtypeDb.AsQueryable().Where(x => true).ToList();

        //使用事务
        Db.Ado.UseTran(() => 
        {
            
        }, errorCallBack: null).IsSuccess.ToString();


        // A default-valued msgtype feeds all four insert calls below.
        msgtype insertData = new msgtype();
        var insertList = new msgtype[] { insertData };

        //插入返回布尔
        msgtypeDb.Insert(insertData);
        //批量插入
        msgtypeDb.InsertRange(insertList);
        //插入返回自增列
        msgtypeDb.InsertReturnIdentity(insertData);
        //使用Insertable插入
        msgtypeDb.AsInsertable(insertData).ExecuteCommand();

        msgtype updateData = new msgtype();
        var updateList = new msgtype[] { updateData };

        //根据实体主键更新
        msgtypeDb.Update(updateData);

        //根据实体主键批量更新
        msgtypeDb.UpdateRange(updateList);

        //使用Updateable根据实体更新
        msgtypeDb.AsUpdateable(updateData).ExecuteCommand();

        //根据实体删除
        msgtype deleteData = new msgtype();
        // Removal goes by primary key, which here is the default one of a new entity.
        msgtypeDb.Delete(deleteData);

        //根据主键删除
        msgtypeDb.DeleteById(1);

        //根据主键集合删除
        msgtypeDb.DeleteById(new int[] { 1, 2 });

        //根据lambda表达试删除
        msgtypeDb.Delete(it => false);

        //使用Deleteable根据条件删除
        msgtypeDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
