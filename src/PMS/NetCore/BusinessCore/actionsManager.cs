/*
 * Steps through one fixed sequence of SqlSugar-style calls on the actions entity via the inherited
 * actionsDb and Db members. It reads by key and in full, pages through rows, and opens a
 * transaction with an empty body. It then inserts, updates and deletes using throwaway instances
 * built with their defaults. Nothing is returned. The only output is the page count written to the
 * console after each of the first two paged queries.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Sugar.Enties; namespace PMS.NetCore.BusinessCore { public class actionsManager : DbContext<actions> { 
/// <summary>
        /// 测试
        /// </summary>
        public void Study()
        {
            {
                actionsDb.GetById(1);
                actionsDb.GetList();
                actionsDb.GetList(it => 1 == 1);
                PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
                actionsDb.GetPageList(it => 1==1, page);
                Console.Write(page.PageCount);
                // This query adds random ordering through SqlFunc.GetRandom, so which two rows
                // fall on page 1 can change between runs. It reuses the same page object, so the
                // count printed next comes from this call rather than the previous one.
                actionsDb.GetPageList(it => 1==1, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
                Console.Write(page.PageCount);
                List<IConditionalModel> conModels = new List<IConditionalModel>();
                conModels.Add(new ConditionalModel() { FieldName = typeof(actions).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
                actionsDb.GetPageList(conModels,page,it=> SqlFunc.GetRandom(),OrderByType.Asc);
                actionsDb.AsQueryable().Where(x => 1==1).ToList();
                _ = Db.Ado.UseTran(() =>
                {
                }).IsSuccess;
                actions insertData = new actions();
                actions[] insertList = new actions[] { insertData };
                actionsDb.Insert(insertData);
                actionsDb.InsertRange(insertList);
                actionsDb.InsertReturnIdentity(insertData);
                actionsDb.AsInsertable(insertData).ExecuteCommand();
                actions updateData = new actions();
                actions[] updateList = new actions[] { updateData };
                actionsDb.Update(updateData);
                actionsDb.UpdateRange(updateList);
                actionsDb.AsUpdateable(updateData).ExecuteCommand();
                actions deleteData = new actions();
                actionsDb.Delete(deleteData);
                actionsDb.DeleteById(1);
                actionsDb.DeleteById(new int[] { 1, 2});
                actionsDb.Delete(it=>1==0);
                actionsDb.AsDeleteable().Where(it => 1==0).ExecuteCommand();                    
            }
        }
    } }
