/*
 * Exercises the fa_alter_b repository from the DbContext base: reads by key and predicate, paging
 * with and without random order, a condition-list page, a transaction run through Db.Ado, and then
 * writes. Each write phase builds its own default entity.
 */
using System;
using System.Collections.Generic;
using SqlSugar;
using Sugar.Enties;

namespace PMS.NetCore.BusinessCore
{
    public class fa_alter_bManager : DbContext<fa_alter_b>
    {
        public void Study() 
        {
            fa_alter_bDb.GetById(1);
            fa_alter_bDb.GetList();
            fa_alter_bDb.GetList(it => true);
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            fa_alter_bDb.GetPageList(it => true, page);
            Console.Write(page.PageCount);
            fa_alter_bDb.GetPageList(it => true, page, it => SqlFunc.GetRandom());
            Console.Write(page.PageCount);
            var conModels = new List<IConditionalModel>();
            // The condition names the first property reflection returns for fa_alter_b and
            // compares it with "1". An entity type without public properties would throw at the
            // [0] index.
            conModels.Add(new ConditionalModel() { FieldName = typeof(fa_alter_b).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }); 
            fa_alter_bDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());
            fa_alter_bDb.AsQueryable().Where(x => true).ToList();
            // The transaction body is empty, so UseTran begins and commits without changing data,
            // and IsSuccess is true unless something throws.
            var adotran = Db.Ado.UseTran(() => { /*SqlSugarClient(client) or AdoProvider(ado) or Repository(fa_alter_bDb)  CRUD*/ });
            var adotranIsSuccess = adotran.IsSuccess;

            // One default-constructed entity feeds Insert, InsertRange as a one-element array,
            // InsertReturnIdentity and the fluent Insertable path.
            var insertModel = new fa_alter_b();
            var insertModels = new fa_alter_b[] { insertModel };
            fa_alter_bDb.Insert(insertModel);
            fa_alter_bDb.InsertRange(insertModels);
            fa_alter_bDb.InsertReturnIdentity(insertModel);
            fa_alter_bDb.AsInsertable(insertModel).ExecuteCommand();

            var updateModel = new fa_alter_b();
            var updateModels = new fa_alter_b[] { updateModel };
            fa_alter_bDb.Update(updateModel);
            fa_alter_bDb.UpdateRange(updateModels);
            fa_alter_bDb.AsUpdateable(updateModel).ExecuteCommand();

            var deleteModel = new fa_alter_b();
            fa_alter_bDb.Delete(deleteModel);
            fa_alter_bDb.DeleteById(1);
            fa_alter_bDb.DeleteById(new int[] { 1, 2 });
            fa_alter_bDb.Delete(it => false);
            fa_alter_bDb.AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
