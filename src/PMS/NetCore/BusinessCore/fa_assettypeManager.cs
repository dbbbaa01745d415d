/*
 * Runs each step of Study against the fa_assettype repository in order, from key lookup and
 * listing through paging and a transaction to insert, update and delete. The paging calls pass one
 * PageModel between them, and they read PageCount from it after the call.
 */
using System;
using System.Collections.Generic;
using SqlSugar;
using Sugar.Enties;

namespace PMS.NetCore.BusinessCore
{
    public class fa_assettypeManager : DbContext<fa_assettype>
    {
        public void Study() 
        {
            fa_assettypeDb.GetById(1);
            fa_assettypeDb.GetList();
            fa_assettypeDb.GetList(it => true);
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            fa_assettypeDb.GetPageList(it => true, page);
            Console.Write(page.PageCount);
            fa_assettypeDb.GetPageList(it => true, page, it => SqlFunc.GetRandom());
            Console.Write(page.PageCount);
            var conModels = new List<IConditionalModel>();
            // The FieldValue is a string even for a numeric column. The condition compares the
            // first reflected property with "1".
            conModels.Add(new ConditionalModel() { FieldName = typeof(fa_assettype).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }); 
            fa_assettypeDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());
            fa_assettypeDb.AsQueryable().Where(x => true).ToList();
            // Any exception inside this lambda is caught by UseTran and turned into a rollback
            // with IsSuccess false.
            var adotran = Db.Ado.UseTran(() => { /*SqlSugarClient(client) or AdoProvider(ado) or Repository(fa_assettypeDb)  CRUD*/ });
            var adotranIsSuccess = adotran.IsSuccess;

            var insertModel = new fa_assettype();
            var insertModels = new fa_assettype[] { insertModel };
            fa_assettypeDb.Insert(insertModel);
            fa_assettypeDb.InsertRange(insertModels);
            fa_assettypeDb.InsertReturnIdentity(insertModel);
            fa_assettypeDb.AsInsertable(insertModel).ExecuteCommand();

            var updateModel = new fa_assettype();
            var updateModels = new fa_assettype[] { updateModel };
            fa_assettypeDb.Update(updateModel);
            fa_assettypeDb.UpdateRange(updateModels);
            fa_assettypeDb.AsUpdateable(updateModel).ExecuteCommand();

            // deleteModel is a new default entity, so Delete(deleteModel) targets the row whose
            // primary key equals the default key value.
            var deleteModel = new fa_assettype();
            fa_assettypeDb.Delete(deleteModel);
            fa_assettypeDb.DeleteById(1);
            fa_assettypeDb.DeleteById(new int[] { 1, 2 });
            fa_assettypeDb.Delete(it => false);
            fa_assettypeDb.AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
