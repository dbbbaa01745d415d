/*
 * Calls each SqlSugar data operation once on the fdc_sa_paymodel_b entity, in a fixed order: a key
 * lookup, lists, three paged queries, a transaction, then inserts, updates and deletes.
 * fdc_sa_paymodel_bDb and Db are used without being declared here, so both come from the
 * DbContext<fdc_sa_paymodel_b> base. One PageModel is shared by all the paged calls, and one new
 * entity by all the insert calls.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;

public class fdc_sa_paymodel_bManager : DbContext<fdc_sa_paymodel_b>
{
    public void Study()
    {
        //根据ID查询fdc_sa_paymodel_b数据
        fdc_sa_paymodel_bDb.GetById(1);

        //获取fdc_sa_paymodel_b列表数据
        fdc_sa_paymodel_bDb.GetList();

        //根据条件获取fdc_sa_paymodel_b列表数据
        fdc_sa_paymodel_bDb.GetList(it => true);

        //分页获取fdc_sa_paymodel_b列表数据
        PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
        fdc_sa_paymodel_bDb.GetPageList(it => true, pageModel);
        // pageModel is the same object that was handed to GetPageList, so whatever that call
        // stored in it shows here. Console.Write adds no line break, so this print and the next
        // one run together; for example, 3 and 3 appear as 33.
        Console.Write(pageModel.PageCount);
        //设置排序 根据条件分页排序获取fdc_sa_paymodel_b列表数据

        fdc_sa_paymodel_bDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(pageModel.PageCount);

        //组合条件分页排序查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        // Filters on the first public property that reflection lists for the entity, compared for
        // equality with the string "1". An entity with no public properties makes the [0] index
        // throw.
        conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_sa_paymodel_b).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
        fdc_sa_paymodel_bDb.GetPageList(conModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);

        //AsQueryable 方式
        fdc_sa_paymodel_bDb.AsQueryable().Where(x => true).ToList();

        //使用事务
        var result = Db.Ado.UseTran(() =>
        {
        });

        //Insert object
        var insertObj = new fdc_sa_paymodel_b();
        fdc_sa_paymodel_bDb.Insert(insertObj);

        //Insert object list
        var insertObjs = new List<fdc_sa_paymodel_b>() { insertObj }.ToArray();
        fdc_sa_paymodel_bDb.InsertRange(insertObjs); //reuturn bool

        //Insert Identity
        fdc_sa_paymodel_bDb.InsertReturnIdentity(insertObj);

        fdc_sa_paymodel_bDb.AsInsertable(insertObj).ExecuteCommand();
        //update
        var updateObj = new fdc_sa_paymodel_b() { };
        fdc_sa_paymodel_bDb.Update(updateObj);

        //update list
        var UpdateObjs = new List<fdc_sa_paymodel_b>() { updateObj }.ToArray();
        fdc_sa_paymodel_bDb.UpdateRange(UpdateObjs); //retrun bool
        fdc_sa_paymodel_bDb.AsUpdateable(updateObj).ExecuteCommand();

        //根据fdc_sa_paymodel_b实体删除fdc_sa_paymodel_b数据
        var deleteObj = new fdc_sa_paymodel_b() { };
        fdc_sa_paymodel_bDb.Delete(deleteObj);

        //根据ID删除fdc_sa_paymodel_b数据
        fdc_sa_paymodel_bDb.DeleteById(1);
        fdc_sa_paymodel_bDb.DeleteById(new int[] { 1,2});

        //根据条件删除fdc_sa_paymodel_b数据
        fdc_sa_paymodel_bDb.Delete(it => false);
        fdc_sa_paymodel_bDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
