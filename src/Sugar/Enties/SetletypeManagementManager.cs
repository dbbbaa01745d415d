/*
 * Collects sample calls of the SqlSugar repository API for SetletypeManagement in one Study
 * method, which runs them in order against the connected database. It reads by key, lists rows,
 * reads pages, runs an empty transaction, and then inserts, updates and deletes.
 * SetletypeManagementDb and Db are inherited from DbContext<SetletypeManagement>. One PageModel
 * object is shared by all three paged reads.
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
    /// SetletypeManagement
    /// </summary>
    public class SetletypeManagementManager : DbContext<SetletypeManagement>
    {
    public void Study()
    {
        var getById = this.SetletypeManagementDb.GetById(1);
        var getList = this.SetletypeManagementDb.GetList();
        var getListWhere = this.SetletypeManagementDb.GetList(it=>true);
        // PageIndex 1 with PageSize 2 asks for the first two rows. Each GetPageList call writes
        // its count back into page, so PageCount is printed after the call.
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        var getPageList = this.SetletypeManagementDb.GetPageList(it => true, page); Console.Write(page.PageCount);
        // SqlFunc.GetRandom sorts by a random value, so which two rows come back can differ on
        // each run.
        var getPageListOrderBy = this.SetletypeManagementDb.GetPageList(it => true,page,it=>SqlFunc.GetRandom(), OrderByType.Asc); Console.Write(page.PageCount);
        var whereObj = new List<IConditionalModel>() { 
             new ConditionalModel(){
                 // The filter field is the name of the first public property that reflection
                 // returns, compared for equality with the string "1".
                 FieldName=typeof(SetletypeManagement).GetProperties()[0].Name
                 ,ConditionalType=ConditionalType.Equal,FieldValue="1"} 
        };
        var getPageListWhereIConditionalModel = this.SetletypeManagementDb.GetPageList(whereObj,page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        var list = this.SetletypeManagementDb.AsQueryable().Where(x=>true).ToList();

        var isSuccess = Db.Ado.UseTran(() =>
         {

             return;

         }).IsSuccess;


        var insertModel = new SetletypeManagement();
        var insertModels = new SetletypeManagement[] { insertModel };
        var insertSingle = this.SetletypeManagementDb.Insert(insertModel);
        var insertBatch = this.SetletypeManagementDb.InsertRange(insertModels);
        var insertReturnId = this.SetletypeManagementDb.InsertReturnIdentity(insertModel);
        this.SetletypeManagementDb.AsInsertable(insertModel).ExecuteCommand();
        
        var updateModel = new SetletypeManagement();
        var updateModels = new SetletypeManagement[] { updateModel };
        var update = this.SetletypeManagementDb.Update(updateModel);
        var updateBatch = this.SetletypeManagementDb.UpdateRange(updateModels);
        this.SetletypeManagementDb.AsUpdateable(updateModel).ExecuteCommand();
        
        var delModel = new SetletypeManagement();
        var del = this.SetletypeManagementDb.Delete(delModel);
        var delById = this.SetletypeManagementDb.DeleteById(1);
        var delByIds = this.SetletypeManagementDb.DeleteById(new int[] { 1, 2 });
        // The predicate is never true, so this delete and the one on the next line match no rows.
        var delByExp = this.SetletypeManagementDb.Delete(it => false);
        this.SetletypeManagementDb.AsDeleteable().Where(it=>false).ExecuteCommand();
    }
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public SetletypeManagementManager() { }
    }
}
