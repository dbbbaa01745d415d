/*
 * Walks through SqlSugar sample calls for usersconsole in a single Study method, executed in order
 * against the database. It fetches by key, lists rows, reads pages, runs an empty transaction, and
 * then inserts, updates and deletes. usersconsoleDb and Db are inherited from
 * DbContext<usersconsole>. The three paged reads share one PageModel, each overwriting its count.
 */
namespace Sugar.Enties
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Collections.Generic;
    using SqlSugar;
    using Utils;
    
    /// <summary>
    /// usersconsole
    /// </summary>
    public class usersconsoleManager : DbContext<usersconsole>
    {
    public void Study()
    {
        var getById = this.usersconsoleDb.GetById(1);
        var getList = this.usersconsoleDb.GetList();
        var getListWhere = this.usersconsoleDb.GetList(it=>true);
        // PageIndex 1 and PageSize 2 mean the first two rows. The count that GetPageList writes
        // into page is printed after each call.
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        var getPageList = this.usersconsoleDb.GetPageList(it => true, page); Console.Write(page.PageCount);
        var getPageListOrderBy = this.usersconsoleDb.GetPageList(it => true,page,it=>SqlFunc.GetRandom(), OrderByType.Asc); Console.Write(page.PageCount);
        var whereObj = new List<IConditionalModel>() { 
             new ConditionalModel(){
                 FieldName=typeof(usersconsole).GetProperties()[0].Name
                 ,ConditionalType=ConditionalType.Equal,FieldValue="1"} 
        };
        var getPageListWhereIConditionalModel = this.usersconsoleDb.GetPageList(whereObj,page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        // Where(x=>true) keeps every row, so ToList loads the whole table.
        var list = this.usersconsoleDb.AsQueryable().Where(x=>true).ToList();

        var isSuccess = Db.Ado.UseTran(() =>
         {

             return;

         }).IsSuccess;


        var insertModel = new usersconsole();
        var insertModels = new usersconsole[] { insertModel };
        // The same insertModel instance goes to four insert calls, so each call sends its own
        // INSERT with identical values. InsertReturnIdentity returns the generated identity.
        var insertSingle = this.usersconsoleDb.Insert(insertModel);
        var insertBatch = this.usersconsoleDb.InsertRange(insertModels);
        var insertReturnId = this.usersconsoleDb.InsertReturnIdentity(insertModel);
        this.usersconsoleDb.AsInsertable(insertModel).ExecuteCommand();
        
        var updateModel = new usersconsole();
        var updateModels = new usersconsole[] { updateModel };
        var update = this.usersconsoleDb.Update(updateModel);
        var updateBatch = this.usersconsoleDb.UpdateRange(updateModels);
        this.usersconsoleDb.AsUpdateable(updateModel).ExecuteCommand();
        
        var delModel = new usersconsole();
        var del = this.usersconsoleDb.Delete(delModel);
        var delById = this.usersconsoleDb.DeleteById(1);
        var delByIds = this.usersconsoleDb.DeleteById(new int[] { 1, 2 });
        var delByExp = this.usersconsoleDb.Delete(it => false);
        // The filter is never true, so no rows are removed.
        this.usersconsoleDb.AsDeleteable().Where(it=>false).ExecuteCommand();
    }
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public usersconsoleManager() { }
    }
}
