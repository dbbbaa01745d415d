/*
 * Walks through the query, paging, transaction, insert, update and delete calls available from the
 * base DbContext<fdc_pm_direction>, running each once against the database in the order written.
 * The accessors fdc_pm_directionDb and Db are inherited from that base. Every return value is
 * discarded except the page count, which is printed twice.
 */
using Sugar.Enties;
using System;
using System.Linq;
using SqlSugar;
using System.Collections.Generic;
using System.Linq.Expressions;

    
public class fdc_pm_directionManager:DbContext<fdc_pm_direction>
{
    public void Study()
    {
        // 基础查询
        fdc_pm_directionDb.GetById(1); 
        fdc_pm_directionDb.GetList();
        fdc_pm_directionDb.GetList(it => true);

        //  基础分页查询
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        fdc_pm_directionDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);
        fdc_pm_directionDb.GetPageList(it => true, page,it=>SqlFunc.GetRandom());
        Console.Write(page.PageCount);

        //  动态表达式分页
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_direction).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }); //id=1
        // Reuses the page object from the earlier calls, so PageIndex stays 1 and PageSize stays 2
        // while the conditional list supplies the filter.
        fdc_pm_directionDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());

        //  二次封装查询
        fdc_pm_directionDb.AsQueryable().Where(x => true).ToList();

        //  获取DB
        bool result = Db.Ado.UseTran(() =>
        {
            // 你的事务业务

        }).IsSuccess;

        // 插入
        var insertData=new fdc_pm_direction();
        fdc_pm_direction[] insertList= new fdc_pm_direction[]{ insertData };
        fdc_pm_directionDb.Insert(insertData);
        fdc_pm_directionDb.InsertRange(insertList);
        // InsertReturnIdentity inserts insertData again and returns the new identity value, which
        // is not kept here.
        fdc_pm_directionDb.InsertReturnIdentity(insertData);
        fdc_pm_directionDb.AsInsertable(insertData).ExecuteCommand();

        //更新
        var updateData = new fdc_pm_direction();
        fdc_pm_direction[] updateList = new fdc_pm_direction[] { updateData };
        // Update matches on the entity's primary key, so updateData targets the row with whatever
        // key a freshly constructed object carries.
        fdc_pm_directionDb.Update(updateData);
        fdc_pm_directionDb.UpdateRange(updateList);
        fdc_pm_directionDb.AsUpdateable(updateData).ExecuteCommand();

        //删除
        var deleteData = new fdc_pm_direction();
        fdc_pm_directionDb.Delete(deleteData);
        fdc_pm_directionDb.DeleteById(1);
        fdc_pm_directionDb.DeleteById(new int[] { 1,2 });
        fdc_pm_directionDb.Delete(it => false);
        fdc_pm_directionDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
