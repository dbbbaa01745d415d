/*
 * Runs one instance of each read, paging, transaction and write call on customer through
 * customerDb and Db, both inherited from DbContext<customer>. The calls run in a fixed order:
 * lookups, three paged queries, an empty transaction, then inserts, updates and deletes. The
 * method has no inputs or return value. Its only visible effect besides database access is
 * printing two page counts.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Sugar.Enties; namespace PMS.NetCore.BusinessCore { public class customerManager : DbContext<customer> { 
/// <summary>
        /// 测试
        /// </summary>
        public void Study()
        {
            {
                // The row fetched for key 1 is not kept.
                customerDb.GetById(1);
                customerDb.GetList();
                customerDb.GetList(it => 1 == 1);
                PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
                customerDb.GetPageList(it => 1==1, page);
                Console.Write(page.PageCount);
                customerDb.GetPageList(it => 1==1, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
                Console.Write(page.PageCount);
                List<IConditionalModel> conModels = new List<IConditionalModel>();
                conModels.Add(new ConditionalModel() { FieldName = typeof(customer).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
                customerDb.GetPageList(conModels,page,it=> SqlFunc.GetRandom(),OrderByType.Asc);
                customerDb.AsQueryable().Where(x => 1==1).ToList();
                _ = Db.Ado.UseTran(() =>
                {
                }).IsSuccess;
                customer insertData = new customer();
                customer[] insertList = new customer[] { insertData };
                customerDb.Insert(insertData);
                customerDb.InsertRange(insertList);
                customerDb.InsertReturnIdentity(insertData);
                customerDb.AsInsertable(insertData).ExecuteCommand();
                customer updateData = new customer();
                customer[] updateList = new customer[] { updateData };
                customerDb.Update(updateData);
                customerDb.UpdateRange(updateList);
                customerDb.AsUpdateable(updateData).ExecuteCommand();
                customer deleteData = new customer();
                customerDb.Delete(deleteData);
                customerDb.DeleteById(1);
                customerDb.DeleteById(new int[] { 1, 2});
                // Delete with a lambda and AsDeleteable().Where(...) express the same filter in
                // two ways. The builder form only sends its command when ExecuteCommand is called.
                customerDb.Delete(it=>1==0);
                customerDb.AsDeleteable().Where(it => 1==0).ExecuteCommand();                    
            }
        }
    } }
