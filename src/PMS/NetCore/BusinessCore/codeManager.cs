/*
 * Calls each query and write method reachable from codeDb and Db, inherited from DbContext<code>,
 * once on the code entity. Lookups and paging come first, followed by an empty transaction and
 * then inserts, updates and deletes on fresh default instances. The method has no parameters or
 * return value. It prints only the PageCount of the shared PageModel, once after each of the first
 * two paged queries.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Sugar.Enties; namespace PMS.NetCore.BusinessCore { public class codeManager : DbContext<code> { 
/// <summary>
        /// 测试
        /// </summary>
        public void Study()
        {
            {
                codeDb.GetById(1);
                codeDb.GetList();
                codeDb.GetList(it => 1 == 1);
                PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
                codeDb.GetPageList(it => 1==1, page);
                Console.Write(page.PageCount);
                codeDb.GetPageList(it => 1==1, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
                Console.Write(page.PageCount);
                List<IConditionalModel> conModels = new List<IConditionalModel>();
                conModels.Add(new ConditionalModel() { FieldName = typeof(code).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
                codeDb.GetPageList(conModels,page,it=> SqlFunc.GetRandom(),OrderByType.Asc);
                // AsQueryable starts a query builder, and Where(x => 1==1) adds a condition that
                // every row meets. ToList then executes the query, so the whole table is loaded
                // into memory and then dropped.
                codeDb.AsQueryable().Where(x => 1==1).ToList();
                _ = Db.Ado.UseTran(() =>
                {
                }).IsSuccess;
                code insertData = new code();
                code[] insertList = new code[] { insertData };
                codeDb.Insert(insertData);
                codeDb.InsertRange(insertList);
                codeDb.InsertReturnIdentity(insertData);
                codeDb.AsInsertable(insertData).ExecuteCommand();
                code updateData = new code();
                code[] updateList = new code[] { updateData };
                codeDb.Update(updateData);
                codeDb.UpdateRange(updateList);
                codeDb.AsUpdateable(updateData).ExecuteCommand();
                code deleteData = new code();
                codeDb.Delete(deleteData);
                codeDb.DeleteById(1);
                codeDb.DeleteById(new int[] { 1, 2});
                codeDb.Delete(it=>1==0);
                codeDb.AsDeleteable().Where(it => 1==0).ExecuteCommand();                    
            }
        }
    } }
