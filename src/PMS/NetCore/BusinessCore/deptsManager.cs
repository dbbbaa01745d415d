/*
 * Drives the depts repository that DbContext<depts> supplies through a fixed run of reads, paging,
 * a transaction and writes. Study shares one PageModel across its paging calls and builds fresh
 * default entities for the insert, update and delete steps.
 */
using System;
using System.Collections.Generic;
using SqlSugar;
using Sugar.Enties;

namespace PMS.NetCore.BusinessCore
{
    public class deptsManager : DbContext<depts>
    {
        public void Study() 
        {
            deptsDb.GetById(1);
            deptsDb.GetList();
            deptsDb.GetList(it => true);
            // This asks for page 1 with two rows per page. GetPageList writes its counts back into
            // this same object, so each Console.Write shows the result of the paging call just
            // before it.
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            deptsDb.GetPageList(it => true, page);
            Console.Write(page.PageCount);
            deptsDb.GetPageList(it => true, page, it => SqlFunc.GetRandom());
            Console.Write(page.PageCount);
            var conModels = new List<IConditionalModel>();
            conModels.Add(new ConditionalModel() { FieldName = typeof(depts).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" }); 
            deptsDb.GetPageList(conModels, page, it => SqlFunc.GetRandom());
            deptsDb.AsQueryable().Where(x => true).ToList();
            // UseTran runs the lambda inside a transaction and reports the outcome through
            // IsSuccess.
            var adotran = Db.Ado.UseTran(() => { /*SqlSugarClient(client) or AdoProvider(ado) or Repository(deptsDb)  CRUD*/ });
            var adotranIsSuccess = adotran.IsSuccess;

            var insertModel = new depts();
            var insertModels = new depts[] { insertModel };
            deptsDb.Insert(insertModel);
            deptsDb.InsertRange(insertModels);
            deptsDb.InsertReturnIdentity(insertModel);
            deptsDb.AsInsertable(insertModel).ExecuteCommand();

            var updateModel = new depts();
            var updateModels = new depts[] { updateModel };
            deptsDb.Update(updateModel);
            deptsDb.UpdateRange(updateModels);
            deptsDb.AsUpdateable(updateModel).ExecuteCommand();

            var deleteModel = new depts();
            deptsDb.Delete(deleteModel);
            deptsDb.DeleteById(1);
            deptsDb.DeleteById(new int[] { 1, 2 });
            // The predicate is false for every row, so this delete matches nothing.
            deptsDb.Delete(it => false);
            deptsDb.AsDeleteable().Where(it => false).ExecuteCommand();
        }
    }
}
