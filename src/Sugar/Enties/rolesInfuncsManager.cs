/*
 * Lists sample repository calls for rolesInfuncs inside Study, which executes them in sequence
 * against the database. The calls are reads by key, whole-table and paged queries, a
 * conditional-model page, an empty transaction, and the insert, update and delete forms.
 * rolesInfuncsDb and Db come from the base DbContext<rolesInfuncs>, and the three paged reads all
 * write into one shared PageModel.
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
    /// rolesInfuncs
    /// </summary>
    public class rolesInfuncsManager : DbContext<rolesInfuncs>
    {
    public void Study()
    {
        var getById = this.rolesInfuncsDb.GetById(1);
        var getList = this.rolesInfuncsDb.GetList();
        var getListWhere = this.rolesInfuncsDb.GetList(it=>true);
        // With PageIndex 1 and PageSize 2, the first two rows are returned. GetPageList fills in
        // the count on page, so it is printed only after each call.
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        var getPageList = this.rolesInfuncsDb.GetPageList(it => true, page); Console.Write(page.PageCount);
        var getPageListOrderBy = this.rolesInfuncsDb.GetPageList(it => true,page,it=>SqlFunc.GetRandom(), OrderByType.Asc); Console.Write(page.PageCount);
        var whereObj = new List<IConditionalModel>() { 
             new ConditionalModel(){
                 // The name of the first public property found by reflection becomes the filter
                 // column, matched against the string "1".
                 FieldName=typeof(rolesInfuncs).GetProperties()[0].Name
                 ,ConditionalType=ConditionalType.Equal,FieldValue="1"} 
        };
        var getPageListWhereIConditionalModel = this.rolesInfuncsDb.GetPageList(whereObj,page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        var list = this.rolesInfuncsDb.AsQueryable().Where(x=>true).ToList();

        var isSuccess = Db.Ado.UseTran(() =>
         {

             return;

         }).IsSuccess;


        var insertModel = new rolesInfuncs();
        var insertModels = new rolesInfuncs[] { insertModel };
        // insertModel is a single default-constructed instance passed to four insert calls, so
        // each call issues its own INSERT of the same values. InsertReturnIdentity returns the new
        // identity.
        var insertSingle = this.rolesInfuncsDb.Insert(insertModel);
        var insertBatch = this.rolesInfuncsDb.InsertRange(insertModels);
        var insertReturnId = this.rolesInfuncsDb.InsertReturnIdentity(insertModel);
        this.rolesInfuncsDb.AsInsertable(insertModel).ExecuteCommand();
        
        var updateModel = new rolesInfuncs();
        var updateModels = new rolesInfuncs[] { updateModel };
        var update = this.rolesInfuncsDb.Update(updateModel);
        var updateBatch = this.rolesInfuncsDb.UpdateRange(updateModels);
        this.rolesInfuncsDb.AsUpdateable(updateModel).ExecuteCommand();
        
        var delModel = new rolesInfuncs();
        var del = this.rolesInfuncsDb.Delete(delModel);
        var delById = this.rolesInfuncsDb.DeleteById(1);
        var delByIds = this.rolesInfuncsDb.DeleteById(new int[] { 1, 2 });
        var delByExp = this.rolesInfuncsDb.Delete(it => false);
        this.rolesInfuncsDb.AsDeleteable().Where(it=>false).ExecuteCommand();
    }
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public rolesInfuncsManager() { }
    }
}
