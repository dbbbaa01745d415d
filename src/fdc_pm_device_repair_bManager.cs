/*
 * Exercises, one after another against the database, every query, paging, transaction, insert,
 * update and delete call that the base DbContext<fdc_pm_device_repair_b> exposes for this entity.
 * Each result is discarded except the page count printed to the console. The entity accessor
 * fdc_pm_device_repair_bDb and Db are inherited from that base, since this class declares nothing
 * else.
 */
using Sugar.Enties;
using System;
using System.Linq;
using SqlSugar;
using System.Collections.Generic;
using System.Linq.Expressions;

    
public class fdc_pm_device_repair_bManager:DbContext<fdc_pm_device_repair_b>
{
    public void Study()
    {
        // 基础查询
        fdc_pm_device_repair_bDb.GetById(1); 
        fdc_pm_device_repair_bDb.GetList();
        fdc_pm_device_repair_bDb.GetList(it => true);

        //  基础分页查询
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        // GetPageList fills PageCount on the shared page object, which is why it is printed right
        // after each call; with PageIndex 1 and PageSize 2, at most two rows come back.
        fdc_pm_device_repair_bDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);
        fdc_pm_device_repair_bDb.GetPageList(it => true, page,it=>SqlFunc.GetRandom());
        Console.Write(page.PageCount);

        //  动态表达式分页
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        // The filter column is whichever property reflection lists first on the entity, compared
        // for equality with the string "1".
        conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_device_repair_b).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }); //id=1
        fdc_pm_device_repair_bDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());

        //  二次封装查询
        fdc_pm_device_repair_bDb.AsQueryable().Where(x => true).ToList();

        //  获取DB
        bool result = Db.Ado.UseTran(() =>
        {
            // 你的事务业务

        }).IsSuccess;

        // 插入
        var insertData=new fdc_pm_device_repair_b();
        fdc_pm_device_repair_b[] insertList= new fdc_pm_device_repair_b[]{ insertData };
        fdc_pm_device_repair_bDb.Insert(insertData);
        // The array holds the same instance as insertData, so together with the calls around it
        // this one object is written up to four times.
        fdc_pm_device_repair_bDb.InsertRange(insertList);
        fdc_pm_device_repair_bDb.InsertReturnIdentity(insertData);
        fdc_pm_device_repair_bDb.AsInsertable(insertData).ExecuteCommand();

        //更新
        var updateData = new fdc_pm_device_repair_b();
        fdc_pm_device_repair_b[] updateList = new fdc_pm_device_repair_b[] { updateData };
        fdc_pm_device_repair_bDb.Update(updateData);
        fdc_pm_device_repair_bDb.UpdateRange(updateList);
        fdc_pm_device_repair_bDb.AsUpdateable(updateData).ExecuteCommand();

        //删除
        var deleteData = new fdc_pm_device_repair_b();
        fdc_pm_device_repair_bDb.Delete(deleteData);
        fdc_pm_device_repair_bDb.DeleteById(1);
        fdc_pm_device_repair_bDb.DeleteById(new int[] { 1,2 });
        // A predicate of false matches no rows, so this delete and the next one remove nothing.
        fdc_pm_device_repair_bDb.Delete(it => false);
        fdc_pm_device_repair_bDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
