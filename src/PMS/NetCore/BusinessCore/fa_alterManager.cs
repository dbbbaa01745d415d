/*
 * Steps the fa_alter repository through reads, paging, an empty transaction, inserts, updates and
 * deletes in a fixed order. A single PageModel carries the paging input and output between calls,
 * and each write phase uses a new fa_alter.
 */
using System;
using System.Collections.Generic;
using SqlSugar;
using Sugar.Enties;

namespace PMS.NetCore.BusinessCore
{
    public class fa_alterManager : DbContext<fa_alter>
    {
        public void Study() 
        {
            fa_alterDb.GetById(1);
            fa_alterDb.GetList();
            fa_alterDb.GetList(it => true);
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            // GetPageList sets page.PageCount, so this write reflects the unordered page-1 query
            // above it.
            fa_alterDb.GetPageList(it => true, page);
            Console.Write(page.PageCount);
            fa_alterDb.GetPageList(it => true, page, it => SqlFunc.GetRandom());
            Console.Write(page.PageCount);
            var conModels = new List<IConditionalModel>();
            conModels.Add(new ConditionalModel() { FieldName = typeof(fa_alter).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }); 
            fa_alterDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());
            fa_alterDb.AsQueryable().Where(x => true).ToList();
            var adotran = Db.Ado.UseTran(() => { /*SqlSugarClient(client) or AdoProvider(ado) or Repository(fa_alterDb)  CRUD*/ });
            var adotranIsSuccess = adotran.IsSuccess;

            var insertModel = new fa_alter();
            var insertModels = new fa_alter[] { insertModel };
            fa_alterDb.Insert(insertModel);
            fa_alterDb.InsertRange(insertModels);
            fa_alterDb.InsertReturnIdentity(insertModel);
            fa_alterDb.AsInsertable(insertModel).ExecuteCommand();

            var updateModel = new fa_alter();
            var updateModels = new fa_alter[] { updateModel };
            fa_alterDb.Update(updateModel);
            fa_alterDb.UpdateRange(updateModels);
            fa_alterDb.AsUpdateable(updateModel).ExecuteCommand();

            var deleteModel = new fa_alter();
            fa_alterDb.Delete(deleteModel);
            fa_alterDb.DeleteById(1);
            // This call passes an array holding keys 1 and 2 instead of a single key.
            fa_alterDb.DeleteById(new int[] { 1, 2 });
            fa_alterDb.Delete(it => false);
            // The same always-false delete built through the Deleteable API. ExecuteCommand
            // returns the number of rows removed, which is zero because no row matches.
            fa_alterDb.AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
