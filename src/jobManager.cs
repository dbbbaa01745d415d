/*
 * Performs each SqlSugar call for the job entity once, in order: a lookup by key, lists, three
 * paged queries sharing one PageModel, and a transaction, then inserts, updates and deletes. jobDb
 * and Db are not declared in this class, so both come from its DbContext<job> base.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;

public class jobManager : DbContext<job>
{
    public void Study()
    {
        //根据ID查询job数据
        jobDb.GetById(1);

        //获取job列表数据
        jobDb.GetList();

        //根据条件获取job列表数据
        jobDb.GetList(it => true);

        //分页获取job列表数据
        PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
        jobDb.GetPageList(it => true, pageModel);
        Console.Write(pageModel.PageCount);
        //设置排序 根据条件分页排序获取job列表数据

        jobDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(pageModel.PageCount);

        //组合条件分页排序查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        // Takes the name of the first public property that reflection reports for job and requires
        // it to equal the string "1". A type with no public properties makes the [0] index throw
        // here.
        conModels.Add(new ConditionalModel() { FieldName = typeof(job).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        jobDb.GetPageList(conModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //AsQueryable 方式
        jobDb.AsQueryable().Where(x => true).ToList();


        //使用事务
        var result = Db.Ado.UseTran(() =>
        {
        });

        //Insert object
        var insertObj = new job();
        jobDb.Insert(insertObj);

        //Insert object list
        var insertObjs = new List<job>() { insertObj }.ToArray();
        jobDb.InsertRange(insertObjs); //reuturn bool

        //Insert Identity
        jobDb.InsertReturnIdentity(insertObj);

        jobDb.AsInsertable(insertObj).ExecuteCommand();
        //update
        var updateObj = new job() { };
        jobDb.Update(updateObj);

        //update list
        var UpdateObjs = new List<job>() { updateObj }.ToArray();
        jobDb.UpdateRange(UpdateObjs); //retrun bool
        jobDb.AsUpdateable(updateObj).ExecuteCommand();

        //根据job实体删除job数据
        var deleteObj = new job() { };
        jobDb.Delete(deleteObj);

        //根据ID删除job数据
        jobDb.DeleteById(1);
        jobDb.DeleteById(new int[] { 1,2});

        //根据条件删除job数据
        jobDb.Delete(it => false);
        // it => false matches no row, so this builder delete removes nothing and ExecuteCommand
        // reports 0 affected rows.
        jobDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
