/*
 * Drives SqlSugar through one full round on the license entity: a lookup by key 1, lists, three
 * paged queries, a transaction, then inserts, updates and deletes. licenseDb and Db are inherited
 * from the DbContext<license> base, since neither is declared here.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;

public class licenseManager : DbContext<license>
{
    public void Study()
    {
        //根据ID查询license数据
        licenseDb.GetById(1);

        //获取license列表数据
        licenseDb.GetList();

        //根据条件获取license列表数据
        licenseDb.GetList(it => true);

        //分页获取license列表数据
        PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
        licenseDb.GetPageList(it => true, pageModel);
        Console.Write(pageModel.PageCount);
        //设置排序 根据条件分页排序获取license列表数据

        licenseDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(pageModel.PageCount);

        //组合条件分页排序查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(license).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        licenseDb.GetPageList(conModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //AsQueryable 方式
        licenseDb.AsQueryable().Where(x => true).ToList();


        //使用事务
        var result = Db.Ado.UseTran(() =>
        {
        });

        //Insert object
        var insertObj = new license();
        // Insert writes insertObj as a new row; the same instance is then passed to InsertRange,
        // InsertReturnIdentity and AsInsertable below.
        licenseDb.Insert(insertObj);

        //Insert object list
        var insertObjs = new List<license>() { insertObj }.ToArray();
        licenseDb.InsertRange(insertObjs); //reuturn bool

        //Insert Identity
        licenseDb.InsertReturnIdentity(insertObj);

        licenseDb.AsInsertable(insertObj).ExecuteCommand();
        //update
        var updateObj = new license() { };
        // Update finds its row by the entity's primary key, which on a freshly constructed object
        // holds that property's default value.
        licenseDb.Update(updateObj);

        //update list
        var UpdateObjs = new List<license>() { updateObj }.ToArray();
        licenseDb.UpdateRange(UpdateObjs); //retrun bool
        licenseDb.AsUpdateable(updateObj).ExecuteCommand();

        //根据license实体删除license数据
        var deleteObj = new license() { };
        licenseDb.Delete(deleteObj);

        //根据ID删除license数据
        licenseDb.DeleteById(1);
        // Passes an array of two keys, 1 and 2, instead of a single key.
        licenseDb.DeleteById(new int[] { 1,2});

        //根据条件删除license数据
        licenseDb.Delete(it => false);
        // The condition is it => false, which matches no row, so ExecuteCommand returns an
        // affected count of 0.
        licenseDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
