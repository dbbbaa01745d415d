/*
 * Holds a Study method of SqlSugar sample calls for settletype, run top to bottom against the
 * connected database. It does reads by key, lists and pages, a conditional-model page, an empty
 * transaction, and then inserts, updates and deletes. settletypeDb and Db are inherited from
 * DbContext<settletype>, and one PageModel is reused across the paged reads.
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
    /// settletype
    /// </summary>
    public class settletypeManager : DbContext<settletype>
    {
    public void Study()
    {
        var getById = this.settletypeDb.GetById(1);
        var getList = this.settletypeDb.GetList();
        var getListWhere = this.settletypeDb.GetList(it=>true);
        // Index 1 and size 2 select the first two rows. Each GetPageList call writes the count
        // back into page, so it is printed after the call.
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        var getPageList = this.settletypeDb.GetPageList(it => true, page); Console.Write(page.PageCount);
        // Ordering by SqlFunc.GetRandom gives a random order, so the two rows returned may change
        // between runs.
        var getPageListOrderBy = this.settletypeDb.GetPageList(it => true,page,it=>SqlFunc.GetRandom(), OrderByType.Asc); Console.Write(page.PageCount);
        var whereObj = new List<IConditionalModel>() { 
             new ConditionalModel(){
                 FieldName=typeof(settletype).GetProperties()[0].Name
                 ,ConditionalType=ConditionalType.Equal,FieldValue="1"} 
        };
        var getPageListWhereIConditionalModel = this.settletypeDb.GetPageList(whereObj,page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        var list = this.settletypeDb.AsQueryable().Where(x=>true).ToList();

        var isSuccess = Db.Ado.UseTran(() =>
         {

             return;

         }).IsSuccess;


        var insertModel = new settletype();
        var insertModels = new settletype[] { insertModel };
        var insertSingle = this.settletypeDb.Insert(insertModel);
        var insertBatch = this.settletypeDb.InsertRange(insertModels);
        var insertReturnId = this.settletypeDb.InsertReturnIdentity(insertModel);
        this.settletypeDb.AsInsertable(insertModel).ExecuteCommand();
        
        // Update and UpdateRange find the row by the primary key of the object passed in. Here
        // that key is whatever the default-constructed updateModel holds.
        var updateModel = new settletype();
        var updateModels = new settletype[] { updateModel };
        var update = this.settletypeDb.Update(updateModel);
        var updateBatch = this.settletypeDb.UpdateRange(updateModels);
        this.settletypeDb.AsUpdateable(updateModel).ExecuteCommand();
        
        var delModel = new settletype();
        var del = this.settletypeDb.Delete(delModel);
        // DeleteById(1) removes the row keyed 1. The array form on the next line targets keys 1
        // and 2.
        var delById = this.settletypeDb.DeleteById(1);
        var delByIds = this.settletypeDb.DeleteById(new int[] { 1, 2 });
        var delByExp = this.settletypeDb.Delete(it => false);
        this.settletypeDb.AsDeleteable().Where(it=>false).ExecuteCommand();
    }
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public settletypeManager() { }
    }
}
