/*
 * Runs a fixed series of SqlSugar calls on the rdrecord table: reads, paged reads through one
 * shared PageModel, a queryable read, an empty transaction, and then inserts, updates and deletes
 * using fresh entities.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Inherits rdrecordDb and Db from DbContext&lt;rdrecord&gt;.
/// </summary>
public class rdrecordManager : DbContext<rdrecord>
{
    /// <summary>
    /// SqlSugar用法演示示例
    /// </summary>
    public void Study()
    {
        //根据主键查询
        rdrecordDb.GetById(1);

        //返回对象集合
        rdrecordDb.GetList();
        //写法1
        rdrecordDb.GetList((it)=>true);

        //分页
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        // With 3 rows in the table and PageSize 2, this returns two rows and sets PageCount to 2.
        rdrecordDb.GetPageList((it) => true, page);
        Console.Write(page.PageCount);

        // The random ascending order means the two rows returned are not fixed from run to run.
        rdrecordDb.GetPageList((it) => true, page, it=>SqlFunc.GetRandom(),OrderByType.Asc);
        Console.Write(page.PageCount);

        List<IConditionalModel> conModels = new List<IConditionalModel>();
        // Matches rows whose first reflected property equals the text "1".
        conModels.Add(new ConditionalModel() { FieldName = typeof(rdrecord).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        rdrecordDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //返回queryable,支持sql或linq写法 
        rdrecordDb.AsQueryable().Where(x => true).ToList();

        //使用事务
        Db.Ado.UseTran(() => 
        {
            
        }, errorCallBack: null).IsSuccess.ToString();


        // The four inserts below all use this default-valued instance.
        rdrecord insertData = new rdrecord();
        var insertList = new rdrecord[] { insertData };

        //插入返回布尔
        rdrecordDb.Insert(insertData);
        //批量插入
        rdrecordDb.InsertRange(insertList);
        //插入返回自增列
        rdrecordDb.InsertReturnIdentity(insertData);
        //使用Insertable插入
        rdrecordDb.AsInsertable(insertData).ExecuteCommand();

        // The new entity's default key decides which row the updates touch.
        rdrecord updateData = new rdrecord();
        var updateList = new rdrecord[] { updateData };

        //根据实体主键更新
        rdrecordDb.Update(updateData);

        //根据实体主键批量更新
        rdrecordDb.UpdateRange(updateList);

        //使用Updateable根据实体更新
        rdrecordDb.AsUpdateable(updateData).ExecuteCommand();

        //根据实体删除
        rdrecord deleteData = new rdrecord();
        // Removes the row keyed by the default primary key of deleteData.
        rdrecordDb.Delete(deleteData);

        //根据主键删除
        rdrecordDb.DeleteById(1);

        //根据主键集合删除
        rdrecordDb.DeleteById(new int[] { 1, 2 });

        //根据lambda表达试删除
        rdrecordDb.Delete(it => false);

        //使用Deleteable根据条件删除
        rdrecordDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
