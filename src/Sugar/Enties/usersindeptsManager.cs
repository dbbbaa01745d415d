/*
 * Strings together SqlSugar sample calls for usersindepts in Study, which runs each one in turn on
 * the connected database. It reads by key, by list and by page, runs a conditional-model page and
 * an empty transaction, and then inserts, updates and deletes. usersindeptsDb and Db come from the
 * base DbContext<usersindepts>, and one PageModel serves all three paged reads.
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
    /// usersindepts
    /// </summary>
    public class usersindeptsManager : DbContext<usersindepts>
    {
    public void Study()
    {
        var getById = this.usersindeptsDb.GetById(1);
        var getList = this.usersindeptsDb.GetList();
        var getListWhere = this.usersindeptsDb.GetList(it=>true);
        // The first page of size 2 gives two rows. Each GetPageList stores its count in page, and
        // that count is printed after the call.
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        var getPageList = this.usersindeptsDb.GetPageList(it => true, page); Console.Write(page.PageCount);
        // SqlFunc.GetRandom orders the rows randomly, so the two rows on the page can vary between
        // runs.
        var getPageListOrderBy = this.usersindeptsDb.GetPageList(it => true,page,it=>SqlFunc.GetRandom(), OrderByType.Asc); Console.Write(page.PageCount);
        var whereObj = new List<IConditionalModel>() { 
             new ConditionalModel(){
                 FieldName=typeof(usersindepts).GetProperties()[0].Name
                 ,ConditionalType=ConditionalType.Equal,FieldValue="1"} 
        };
        var getPageListWhereIConditionalModel = this.usersindeptsDb.GetPageList(whereObj,page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        var list = this.usersindeptsDb.AsQueryable().Where(x=>true).ToList();

        // UseTran wraps the empty action in a transaction that commits. IsSuccess would report
        // false if the action threw.
        var isSuccess = Db.Ado.UseTran(() =>
         {

             return;

         }).IsSuccess;


        var insertModel = new usersindepts();
        var insertModels = new usersindepts[] { insertModel };
        var insertSingle = this.usersindeptsDb.Insert(insertModel);
        var insertBatch = this.usersindeptsDb.InsertRange(insertModels);
        var insertReturnId = this.usersindeptsDb.InsertReturnIdentity(insertModel);
        this.usersindeptsDb.AsInsertable(insertModel).ExecuteCommand();
        
        var updateModel = new usersindepts();
        var updateModels = new usersindepts[] { updateModel };
        var update = this.usersindeptsDb.Update(updateModel);
        var updateBatch = this.usersindeptsDb.UpdateRange(updateModels);
        this.usersindeptsDb.AsUpdateable(updateModel).ExecuteCommand();
        
        var delModel = new usersindepts();
        // Delete with an entity removes the row whose primary key equals the key value on
        // delModel.
        var del = this.usersindeptsDb.Delete(delModel);
        var delById = this.usersindeptsDb.DeleteById(1);
        var delByIds = this.usersindeptsDb.DeleteById(new int[] { 1, 2 });
        var delByExp = this.usersindeptsDb.Delete(it => false);
        this.usersindeptsDb.AsDeleteable().Where(it=>false).ExecuteCommand();
    }
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public usersindeptsManager() { }
    }
}
