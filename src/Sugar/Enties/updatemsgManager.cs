/*
 * Bundles sample SqlSugar calls for updatemsg into Study, which performs them in order on the live
 * database. It reads by key, lists rows, reads paged and conditional pages, runs an empty
 * transaction, and then inserts, updates and deletes. updatemsgDb and Db come from
 * DbContext<updatemsg>, and all three paged reads share one PageModel.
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
    /// updatemsg
    /// </summary>
    public class updatemsgManager : DbContext<updatemsg>
    {
    public void Study()
    {
        var getById = this.updatemsgDb.GetById(1);
        var getList = this.updatemsgDb.GetList();
        var getListWhere = this.updatemsgDb.GetList(it=>true);
        // Page 1 with 2 rows per page returns the first two rows. GetPageList records its count on
        // page, so PageCount is written out after the call.
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        var getPageList = this.updatemsgDb.GetPageList(it => true, page); Console.Write(page.PageCount);
        var getPageListOrderBy = this.updatemsgDb.GetPageList(it => true,page,it=>SqlFunc.GetRandom(), OrderByType.Asc); Console.Write(page.PageCount);
        var whereObj = new List<IConditionalModel>() { 
             new ConditionalModel(){
                 // The filter uses the first public property name that reflection yields, with an
                 // equality test against the string "1".
                 FieldName=typeof(updatemsg).GetProperties()[0].Name
                 ,ConditionalType=ConditionalType.Equal,FieldValue="1"} 
        };
        var getPageListWhereIConditionalModel = this.updatemsgDb.GetPageList(whereObj,page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        var list = this.updatemsgDb.AsQueryable().Where(x=>true).ToList();

        // The transaction body is empty, so UseTran commits without changes. IsSuccess turns false
        // only if the body throws.
        var isSuccess = Db.Ado.UseTran(() =>
         {

             return;

         }).IsSuccess;


        var insertModel = new updatemsg();
        var insertModels = new updatemsg[] { insertModel };
        var insertSingle = this.updatemsgDb.Insert(insertModel);
        var insertBatch = this.updatemsgDb.InsertRange(insertModels);
        var insertReturnId = this.updatemsgDb.InsertReturnIdentity(insertModel);
        this.updatemsgDb.AsInsertable(insertModel).ExecuteCommand();
        
        var updateModel = new updatemsg();
        var updateModels = new updatemsg[] { updateModel };
        var update = this.updatemsgDb.Update(updateModel);
        var updateBatch = this.updatemsgDb.UpdateRange(updateModels);
        this.updatemsgDb.AsUpdateable(updateModel).ExecuteCommand();
        
        var delModel = new updatemsg();
        var del = this.updatemsgDb.Delete(delModel);
        var delById = this.updatemsgDb.DeleteById(1);
        var delByIds = this.updatemsgDb.DeleteById(new int[] { 1, 2 });
        // A predicate that is always false deletes nothing, here and on the next line.
        var delByExp = this.updatemsgDb.Delete(it => false);
        this.updatemsgDb.AsDeleteable().Where(it=>false).ExecuteCommand();
    }
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public updatemsgManager() { }
    }
}
