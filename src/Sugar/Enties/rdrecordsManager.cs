/*
 * Gathers example SqlSugar calls for the rdrecords entity in a Study method that runs them one
 * after another on the live database. It covers reads by key and by list, three paged reads that
 * share one PageModel, an empty transaction, and then insert, update and delete calls. The
 * rdrecordsDb member and Db are inherited from DbContext<rdrecords>.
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
    /// rdrecords
    /// </summary>
    public class rdrecordsManager : DbContext<rdrecords>
    {
    public void Study()
    {
        var getById = this.rdrecordsDb.GetById(1);
        var getList = this.rdrecordsDb.GetList();
        var getListWhere = this.rdrecordsDb.GetList(it=>true);
        // Page 1 of size 2 means rows one and two. GetPageList stores its count in this same
        // object, which is why PageCount is only read after the call returns.
        PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
        var getPageList = this.rdrecordsDb.GetPageList(it => true, page); Console.Write(page.PageCount);
        var getPageListOrderBy = this.rdrecordsDb.GetPageList(it => true,page,it=>SqlFunc.GetRandom(), OrderByType.Asc); Console.Write(page.PageCount);
        var whereObj = new List<IConditionalModel>() { 
             new ConditionalModel(){
                 FieldName=typeof(rdrecords).GetProperties()[0].Name
                 ,ConditionalType=ConditionalType.Equal,FieldValue="1"} 
        };
        // The same page object is passed again, so this call overwrites the count left by the
        // previous paged read.
        var getPageListWhereIConditionalModel = this.rdrecordsDb.GetPageList(whereObj,page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        var list = this.rdrecordsDb.AsQueryable().Where(x=>true).ToList();

        // UseTran runs the empty action inside a transaction and commits it. IsSuccess would be
        // false if the action threw.
        var isSuccess = Db.Ado.UseTran(() =>
         {

             return;

         }).IsSuccess;


        var insertModel = new rdrecords();
        var insertModels = new rdrecords[] { insertModel };
        var insertSingle = this.rdrecordsDb.Insert(insertModel);
        var insertBatch = this.rdrecordsDb.InsertRange(insertModels);
        var insertReturnId = this.rdrecordsDb.InsertReturnIdentity(insertModel);
        this.rdrecordsDb.AsInsertable(insertModel).ExecuteCommand();
        
        var updateModel = new rdrecords();
        var updateModels = new rdrecords[] { updateModel };
        var update = this.rdrecordsDb.Update(updateModel);
        var updateBatch = this.rdrecordsDb.UpdateRange(updateModels);
        this.rdrecordsDb.AsUpdateable(updateModel).ExecuteCommand();
        
        var delModel = new rdrecords();
        var del = this.rdrecordsDb.Delete(delModel);
        var delById = this.rdrecordsDb.DeleteById(1);
        var delByIds = this.rdrecordsDb.DeleteById(new int[] { 1, 2 });
        var delByExp = this.rdrecordsDb.Delete(it => false);
        this.rdrecordsDb.AsDeleteable().Where(it=>false).ExecuteCommand();
    }
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public rdrecordsManager() { }
    }
}
