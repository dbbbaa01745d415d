/*
 * Shows the SqlSugar repository calls for usersinfuncs inside Study, which runs them in order
 * against the live database. The calls are reads by key, lists and paged reads, an empty
 * transaction, and then insert, update and delete variants. usersinfuncsDb and Db are inherited
 * from DbContext<usersinfuncs>, and one PageModel is shared by the paged reads, each call
 * overwriting its count.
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
    /// usersinfuncs
    /// </summary>
    public class usersinfuncsManager : DbContext<usersinfuncs>
    {
    public void Study()
    {
        var getById = this.usersinfuncsDb.GetById(1);
        var getList = this.usersinfuncsDb.GetList();
        var getListWhere = this.usersinfuncsDb.GetList(it=>true);
        // Page index 1 and size 2 request the first two rows. GetPageList writes the count into
        // page, which is why PageCount is printed after the call.
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        var getPageList = this.usersinfuncsDb.GetPageList(it => true, page); Console.Write(page.PageCount);
        var getPageListOrderBy = this.usersinfuncsDb.GetPageList(it => true,page,it=>SqlFunc.GetRandom(), OrderByType.Asc); Console.Write(page.PageCount);
        var whereObj = new List<IConditionalModel>() { 
             new ConditionalModel(){
                 // The filter column is the first public property name returned by reflection,
                 // tested for equality with the string "1".
                 FieldName=typeof(usersinfuncs).GetProperties()[0].Name
                 ,ConditionalType=ConditionalType.Equal,FieldValue="1"} 
        };
        var getPageListWhereIConditionalModel = this.usersinfuncsDb.GetPageList(whereObj,page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        var list = this.usersinfuncsDb.AsQueryable().Where(x=>true).ToList();

        var isSuccess = Db.Ado.UseTran(() =>
         {

             return;

         }).IsSuccess;


        var insertModel = new usersinfuncs();
        var insertModels = new usersinfuncs[] { insertModel };
        var insertSingle = this.usersinfuncsDb.Insert(insertModel);
        var insertBatch = this.usersinfuncsDb.InsertRange(insertModels);
        var insertReturnId = this.usersinfuncsDb.InsertReturnIdentity(insertModel);
        // ExecuteCommand returns the number of affected rows, and this value is not kept.
        this.usersinfuncsDb.AsInsertable(insertModel).ExecuteCommand();
        
        var updateModel = new usersinfuncs();
        var updateModels = new usersinfuncs[] { updateModel };
        var update = this.usersinfuncsDb.Update(updateModel);
        var updateBatch = this.usersinfuncsDb.UpdateRange(updateModels);
        this.usersinfuncsDb.AsUpdateable(updateModel).ExecuteCommand();
        
        var delModel = new usersinfuncs();
        var del = this.usersinfuncsDb.Delete(delModel);
        var delById = this.usersinfuncsDb.DeleteById(1);
        var delByIds = this.usersinfuncsDb.DeleteById(new int[] { 1, 2 });
        // A never-true predicate, so this call and the next delete zero rows.
        var delByExp = this.usersinfuncsDb.Delete(it => false);
        this.usersinfuncsDb.AsDeleteable().Where(it=>false).ExecuteCommand();
    }
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public usersinfuncsManager() { }
    }
}
