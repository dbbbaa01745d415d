/*
 * Issues a fixed list of SqlSugar calls on the message table: reads, three paged reads through one
 * PageModel, an empty transaction, inserts, updates and deletes, with all results thrown away.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Subclass of DbContext&lt;message&gt;, which supplies messageDb and Db.
/// </summary>
public class messageManager : DbContext<message>
{
    /// <summary>
    /// SqlSugar用法演示示例
    /// </summary>
    public void Study()
    {
        //根据主键查询
        messageDb.GetById(1);

        //返回对象集合
        messageDb.GetList();
        //写法1
        messageDb.GetList((it)=>true);

        //分页
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        // page starts at PageIndex 1 and PageSize 2, so at most two rows come back.
        messageDb.GetPageList((it) => true, page);
        Console.Write(page.PageCount);

        // Ordering ascending by a random value gives no stable order, so repeated calls may return
        // different rows.
        messageDb.GetPageList((it) => true, page, it=>SqlFunc.GetRandom(),OrderByType.Asc);
        Console.Write(page.PageCount);

        List<IConditionalModel> conModels = new List<IConditionalModel>();
        // Equality filter on the first reflected property with the value "1".
        conModels.Add(new ConditionalModel() { FieldName = typeof(message).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        messageDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //返回queryable,支持sql或linq写法 
        messageDb.AsQueryable().Where(x => true).ToList();

        //使用事务
        Db.Ado.UseTran(() => 
        {
            
        }, errorCallBack: null).IsSuccess.ToString();


        message insertData = new message();
        // The array holds the same instance, so InsertRange inserts insertData a second time.
        var insertList = new message[] { insertData };

        //插入返回布尔
        messageDb.Insert(insertData);
        //批量插入
        messageDb.InsertRange(insertList);
        //插入返回自增列
        messageDb.InsertReturnIdentity(insertData);
        //使用Insertable插入
        messageDb.AsInsertable(insertData).ExecuteCommand();

        message updateData = new message();
        var updateList = new message[] { updateData };

        //根据实体主键更新
        messageDb.Update(updateData);

        //根据实体主键批量更新
        messageDb.UpdateRange(updateList);

        //使用Updateable根据实体更新
        messageDb.AsUpdateable(updateData).ExecuteCommand();

        //根据实体删除
        message deleteData = new message();
        // Targets the row keyed by deleteData's default primary key.
        messageDb.Delete(deleteData);

        //根据主键删除
        messageDb.DeleteById(1);

        //根据主键集合删除
        messageDb.DeleteById(new int[] { 1, 2 });

        //根据lambda表达试删除
        messageDb.Delete(it => false);

        //使用Deleteable根据条件删除
        messageDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
