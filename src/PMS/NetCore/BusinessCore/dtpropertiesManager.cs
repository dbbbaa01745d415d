/*
 * Sends the dtproperties repository, which comes from the DbContext base together with Db, through
 * reads, paging, a transaction, inserts, updates and deletes, in that order. Paging results come
 * back through a single shared PageModel.
 */
using System;
using System.Collections.Generic;
using SqlSugar;
using Sugar.Enties;

namespace PMS.NetCore.BusinessCore
{
    public class dtpropertiesManager : DbContext<dtproperties>
    {
        public void Study() 
        {
            dtpropertiesDb.GetById(1);
            dtpropertiesDb.GetList();
            dtpropertiesDb.GetList(it => true);
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            dtpropertiesDb.GetPageList(it => true, page);
            Console.Write(page.PageCount);
            dtpropertiesDb.GetPageList(it => true, page, it => SqlFunc.GetRandom());
            Console.Write(page.PageCount);
            var conModels = new List<IConditionalModel>();
            // The field is whichever property reflection lists first on dtproperties, compared for
            // equality with the text "1". GetProperties promises no fixed order, and a type with
            // no public properties makes the [0] index throw.
            conModels.Add(new ConditionalModel() { FieldName = typeof(dtproperties).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }); 
            dtpropertiesDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());
            dtpropertiesDb.AsQueryable().Where(x => true).ToList();
            // If the lambda throws, UseTran rolls back and sets IsSuccess to false instead of
            // propagating the exception. The empty body here commits nothing.
            var adotran = Db.Ado.UseTran(() => { /*SqlSugarClient(client) or AdoProvider(ado) or Repository(dtpropertiesDb)  CRUD*/ });
            var adotranIsSuccess = adotran.IsSuccess;

            var insertModel = new dtproperties();
            var insertModels = new dtproperties[] { insertModel };
            dtpropertiesDb.Insert(insertModel);
            dtpropertiesDb.InsertRange(insertModels);
            dtpropertiesDb.InsertReturnIdentity(insertModel);
            dtpropertiesDb.AsInsertable(insertModel).ExecuteCommand();

            var updateModel = new dtproperties();
            var updateModels = new dtproperties[] { updateModel };
            dtpropertiesDb.Update(updateModel);
            dtpropertiesDb.UpdateRange(updateModels);
            dtpropertiesDb.AsUpdateable(updateModel).ExecuteCommand();

            var deleteModel = new dtproperties();
            dtpropertiesDb.Delete(deleteModel);
            dtpropertiesDb.DeleteById(1);
            dtpropertiesDb.DeleteById(new int[] { 1, 2 });
            // The lambda filter is false for every row, so no row is removed.
            dtpropertiesDb.Delete(it => false);
            dtpropertiesDb.AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
