/*
 * Demonstrates the lookup, list, paging, conditional paging, transaction, insert, update and
 * delete operations of the base DbContext<fdc_pm_envirtype> by calling them in sequence against
 * the database. fdc_pm_envirtypeDb and Db are members of that base. Apart from the printed page
 * counts, nothing returned is used.
 */
using Sugar.Enties;
using System;
using System.Linq;
using SqlSugar;
using System.Collections.Generic;
using System.Linq.Expressions;

    
public class fdc_pm_envirtypeManager:DbContext<fdc_pm_envirtype>
{
    public void Study()
    {
        // 基础查询
        fdc_pm_envirtypeDb.GetById(1); 
        fdc_pm_envirtypeDb.GetList();
        fdc_pm_envirtypeDb.GetList(it => true);

        //  基础分页查询
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        // Reads page 1 of all rows, two per page, and records a count into page.PageCount, which
        // the next line prints.
        fdc_pm_envirtypeDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);
        fdc_pm_envirtypeDb.GetPageList(it => true, page,it=>SqlFunc.GetRandom());
        Console.Write(page.PageCount);

        //  动态表达式分页
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_envirtype).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }); //id=1
        fdc_pm_envirtypeDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());

        //  二次封装查询
        fdc_pm_envirtypeDb.AsQueryable().Where(x => true).ToList();

        //  获取DB
        bool result = Db.Ado.UseTran(() =>
        {
            // 你的事务业务

        }).IsSuccess;

        // 插入
        var insertData=new fdc_pm_envirtype();
        // Wraps the single insertData instance so that InsertRange can take it as a batch.
        fdc_pm_envirtype[] insertList= new fdc_pm_envirtype[]{ insertData };
        fdc_pm_envirtypeDb.Insert(insertData);
        fdc_pm_envirtypeDb.InsertRange(insertList);
        fdc_pm_envirtypeDb.InsertReturnIdentity(insertData);
        // AsInsertable builds the insert command and ExecuteCommand runs it, returning the
        // affected row count, which is dropped.
        fdc_pm_envirtypeDb.AsInsertable(insertData).ExecuteCommand();

        //更新
        var updateData = new fdc_pm_envirtype();
        fdc_pm_envirtype[] updateList = new fdc_pm_envirtype[] { updateData };
        fdc_pm_envirtypeDb.Update(updateData);
        fdc_pm_envirtypeDb.UpdateRange(updateList);
        fdc_pm_envirtypeDb.AsUpdateable(updateData).ExecuteCommand();

        //删除
        var deleteData = new fdc_pm_envirtype();
        fdc_pm_envirtypeDb.Delete(deleteData);
        fdc_pm_envirtypeDb.DeleteById(1);
        fdc_pm_envirtypeDb.DeleteById(new int[] { 1,2 });
        fdc_pm_envirtypeDb.Delete(it => false);
        // Builds the delete through AsDeleteable; the false condition leaves every row in place.
        fdc_pm_envirtypeDb.AsDeleteable().Where(it => false).ExecuteCommand();
    }
}
