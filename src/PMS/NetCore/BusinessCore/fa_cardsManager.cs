/*
 * Sends the fa_cards repository that DbContext<fa_cards> provides through a lookup, list and page
 * reads, a transaction, and then inserts, updates and deletes. The methods run strictly in that
 * order, and one shared PageModel holds the paging input and counts.
 */
using System;
using System.Collections.Generic;
using SqlSugar;
using Sugar.Enties;

namespace PMS.NetCore.BusinessCore
{
    public class fa_cardsManager : DbContext<fa_cards>
    {
        public void Study() 
        {
            // Looks up the row whose primary key is 1.
            fa_cardsDb.GetById(1);
            fa_cardsDb.GetList();
            fa_cardsDb.GetList(it => true);
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            fa_cardsDb.GetPageList(it => true, page);
            Console.Write(page.PageCount);
            fa_cardsDb.GetPageList(it => true, page, it => SqlFunc.GetRandom());
            Console.Write(page.PageCount);
            var conModels = new List<IConditionalModel>();
            conModels.Add(new ConditionalModel() { FieldName = typeof(fa_cards).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }); 
            fa_cardsDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());
            // AsQueryable exposes the full query builder. Where(x => true) keeps every row, so
            // ToList reads the whole table.
            fa_cardsDb.AsQueryable().Where(x => true).ToList();
            var adotran = Db.Ado.UseTran(() => { /*SqlSugarClient(client) or AdoProvider(ado) or Repository(fa_cardsDb)  CRUD*/ });
            var adotranIsSuccess = adotran.IsSuccess;

            var insertModel = new fa_cards();
            var insertModels = new fa_cards[] { insertModel };
            fa_cardsDb.Insert(insertModel);
            fa_cardsDb.InsertRange(insertModels);
            fa_cardsDb.InsertReturnIdentity(insertModel);
            fa_cardsDb.AsInsertable(insertModel).ExecuteCommand();

            var updateModel = new fa_cards();
            var updateModels = new fa_cards[] { updateModel };
            fa_cardsDb.Update(updateModel);
            fa_cardsDb.UpdateRange(updateModels);
            // Updateable builds the same key-matched update as Update(updateModel) and runs it
            // through ExecuteCommand.
            fa_cardsDb.AsUpdateable(updateModel).ExecuteCommand();

            var deleteModel = new fa_cards();
            fa_cardsDb.Delete(deleteModel);
            fa_cardsDb.DeleteById(1);
            fa_cardsDb.DeleteById(new int[] { 1, 2 });
            fa_cardsDb.Delete(it => false);
            // Both delete forms here use a false predicate, so neither removes any row.
            fa_cardsDb.AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
