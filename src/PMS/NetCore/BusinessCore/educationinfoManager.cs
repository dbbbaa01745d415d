/*
 * Calls the educationinfo repository inherited from DbContext for key lookup, listing, three forms
 * of paging, a transaction and then inserts, updates and deletes. All of these run in sequence
 * inside Study, with one PageModel reused for paging.
 */
using System;
using System.Collections.Generic;
using SqlSugar;
using Sugar.Enties;

namespace PMS.NetCore.BusinessCore
{
    public class educationinfoManager : DbContext<educationinfo>
    {
        public void Study() 
        {
            educationinfoDb.GetById(1);
            educationinfoDb.GetList();
            educationinfoDb.GetList(it => true);
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            educationinfoDb.GetPageList(it => true, page);
            Console.Write(page.PageCount);
            educationinfoDb.GetPageList(it => true, page, it => SqlFunc.GetRandom());
            Console.Write(page.PageCount);
            var conModels = new List<IConditionalModel>();
            conModels.Add(new ConditionalModel() { FieldName = typeof(educationinfo).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }); 
            // Paging from a condition list rather than a lambda lets the filter be assembled at
            // run time. Rows come back in random order.
            educationinfoDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());
            educationinfoDb.AsQueryable().Where(x => true).ToList();
            var adotran = Db.Ado.UseTran(() => { /*SqlSugarClient(client) or AdoProvider(ado) or Repository(educationinfoDb)  CRUD*/ });
            var adotranIsSuccess = adotran.IsSuccess;

            var insertModel = new educationinfo();
            var insertModels = new educationinfo[] { insertModel };
            educationinfoDb.Insert(insertModel);
            educationinfoDb.InsertRange(insertModels);
            educationinfoDb.InsertReturnIdentity(insertModel);
            educationinfoDb.AsInsertable(insertModel).ExecuteCommand();

            var updateModel = new educationinfo();
            var updateModels = new educationinfo[] { updateModel };
            // Update on an entity finds the row by its primary key, which here is the default
            // value of a freshly constructed educationinfo.
            educationinfoDb.Update(updateModel);
            educationinfoDb.UpdateRange(updateModels);
            educationinfoDb.AsUpdateable(updateModel).ExecuteCommand();

            var deleteModel = new educationinfo();
            educationinfoDb.Delete(deleteModel);
            educationinfoDb.DeleteById(1);
            educationinfoDb.DeleteById(new int[] { 1, 2 });
            educationinfoDb.Delete(it => false);
            // The fluent builder form of the always-false delete; ExecuteCommand returns the
            // affected row count, zero here.
            educationinfoDb.AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
