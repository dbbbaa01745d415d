/*
 * Exercises SqlSugar against the MidetoBillsitem table in a fixed order: reads by key and
 * predicate, three paged reads sharing one PageModel, a queryable read, an empty transaction, then
 * inserts, updates and deletes. Every return value is discarded, so running it only has side
 * effects on the table.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Data manager for MidetoBillsitem records; MidetoBillsitemDb and Db come from
/// DbContext&lt;MidetoBillsitem&gt;.
/// </summary>
public class MidetoBillsitemManager : DbContext<MidetoBillsitem>
{
    /// <summary>
    /// SqlSugar用法演示示例
    /// </summary>
    public void Study()
    {
        //根据主键查询
        MidetoBillsitemDb.GetById(1);

        //返回对象集合
        MidetoBillsitemDb.GetList();
        //写法1
        MidetoBillsitemDb.GetList((it)=>true);

        //分页
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        // GetPageList writes PageCount back into page; with 5 matching rows and PageSize 2 it
        // becomes 3.
        MidetoBillsitemDb.GetPageList((it) => true, page);
        Console.Write(page.PageCount);

        // This is the same page object, so the previous counts are overwritten, and random
        // ordering lets page 1 hold different rows on each run.
        MidetoBillsitemDb.GetPageList((it) => true, page, it=>SqlFunc.GetRandom(),OrderByType.Asc);
        Console.Write(page.PageCount);

        List<IConditionalModel> conModels = new List<IConditionalModel>();
        // Filters on whichever property reflection lists first for the entity, compared for
        // equality with the string "1".
        conModels.Add(new ConditionalModel() { FieldName = typeof(MidetoBillsitem).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        MidetoBillsitemDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //返回queryable,支持sql或linq写法 
        MidetoBillsitemDb.AsQueryable().Where(x => true).ToList();

        //使用事务
        Db.Ado.UseTran(() => 
        {
            
        }, errorCallBack: null).IsSuccess.ToString();


        // This one default-valued entity is used for all four inserts below, once per insert
        // style.
        MidetoBillsitem insertData = new MidetoBillsitem();
        var insertList = new MidetoBillsitem[] { insertData };

        //插入返回布尔
        MidetoBillsitemDb.Insert(insertData);
        //批量插入
        MidetoBillsitemDb.InsertRange(insertList);
        //插入返回自增列
        MidetoBillsitemDb.InsertReturnIdentity(insertData);
        //使用Insertable插入
        MidetoBillsitemDb.AsInsertable(insertData).ExecuteCommand();

        // A new entity carries its default key, so the key-based updates target the row with that
        // key.
        MidetoBillsitem updateData = new MidetoBillsitem();
        var updateList = new MidetoBillsitem[] { updateData };

        //根据实体主键更新
        MidetoBillsitemDb.Update(updateData);

        //根据实体主键批量更新
        MidetoBillsitemDb.UpdateRange(updateList);

        //使用Updateable根据实体更新
        MidetoBillsitemDb.AsUpdateable(updateData).ExecuteCommand();

        //根据实体删除
        MidetoBillsitem deleteData = new MidetoBillsitem();
        // Removes the row whose primary key matches deleteData's default key.
        MidetoBillsitemDb.Delete(deleteData);

        //根据主键删除
        MidetoBillsitemDb.DeleteById(1);

        //根据主键集合删除
        MidetoBillsitemDb.DeleteById(new int[] { 1, 2 });

        //根据lambda表达试删除
        MidetoBillsitemDb.Delete(it => false);

        //使用Deleteable根据条件删除
        MidetoBillsitemDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
