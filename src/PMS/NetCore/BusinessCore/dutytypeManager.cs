/*
 * Runs the dutytype repository through lookups, paged and condition-based queries, an empty
 * transaction, and then insert, update and delete calls. The inserts, updates and deletes each use
 * their own newly constructed dutytype. The last paging result stays in the shared page object.
 */
using System;
using System.Collections.Generic;
using SqlSugar;
using Sugar.Enties;

namespace PMS.NetCore.BusinessCore
{
    public class dutytypeManager : DbContext<dutytype>
    {
        public void Study() 
        {
            dutytypeDb.GetById(1);
            dutytypeDb.GetList();
            dutytypeDb.GetList(it => true);
            // PageIndex 1 with PageSize 2 requests the first two matching rows. The second
            // GetPageList reuses this object and adds random ordering via SqlFunc.GetRandom, so
            // which two rows come back can change between runs.
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            dutytypeDb.GetPageList(it => true, page);
            Console.Write(page.PageCount);
            dutytypeDb.GetPageList(it => true, page, it => SqlFunc.GetRandom());
            Console.Write(page.PageCount);
            var conModels = new List<IConditionalModel>();
            conModels.Add(new ConditionalModel() { FieldName = typeof(dutytype).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }); 
            dutytypeDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());
            dutytypeDb.AsQueryable().Where(x => true).ToList();
            var adotran = Db.Ado.UseTran(() => { /*SqlSugarClient(client) or AdoProvider(ado) or Repository(dutytypeDb)  CRUD*/ });
            var adotranIsSuccess = adotran.IsSuccess;

            var insertModel = new dutytype();
            var insertModels = new dutytype[] { insertModel };
            dutytypeDb.Insert(insertModel);
            dutytypeDb.InsertRange(insertModels);
            // Inserts the same insertModel again and returns the identity value the database
            // assigns. All four insert calls share this one object.
            dutytypeDb.InsertReturnIdentity(insertModel);
            dutytypeDb.AsInsertable(insertModel).ExecuteCommand();

            var updateModel = new dutytype();
            var updateModels = new dutytype[] { updateModel };
            dutytypeDb.Update(updateModel);
            dutytypeDb.UpdateRange(updateModels);
            dutytypeDb.AsUpdateable(updateModel).ExecuteCommand();

            var deleteModel = new dutytype();
            dutytypeDb.Delete(deleteModel);
            dutytypeDb.DeleteById(1);
            dutytypeDb.DeleteById(new int[] { 1, 2 });
            // Deletes by predicate; false matches no row.
            dutytypeDb.Delete(it => false);
            dutytypeDb.AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
