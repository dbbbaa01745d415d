/*
 * Exercises, in one fixed order, every kind of call available on computationunit through the
 * inherited computationunitDb and Db members. The method starts with reads by key, whole-list
 * reads and three paged queries. An empty transaction follows, then inserts, updates and deletes.
 * Only the two page counts are written out, and all other return values are ignored. The PageModel
 * and the per-group entity instances are shared across several consecutive calls.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Sugar.Enties; namespace PMS.NetCore.BusinessCore { public class computationunitManager : DbContext<computationunit> { 
/// <summary>
        /// 测试
        /// </summary>
        public void Study()
        {
            {
                computationunitDb.GetById(1);
                computationunitDb.GetList();
                computationunitDb.GetList(it => 1 == 1);
                PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
                computationunitDb.GetPageList(it => 1==1, page);
                Console.Write(page.PageCount);
                computationunitDb.GetPageList(it => 1==1, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
                Console.Write(page.PageCount);
                List<IConditionalModel> conModels = new List<IConditionalModel>();
                conModels.Add(new ConditionalModel() { FieldName = typeof(computationunit).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
                computationunitDb.GetPageList(conModels,page,it=> SqlFunc.GetRandom(),OrderByType.Asc);
                computationunitDb.AsQueryable().Where(x => 1==1).ToList();
                _ = Db.Ado.UseTran(() =>
                {
                }).IsSuccess;
                computationunit insertData = new computationunit();
                computationunit[] insertList = new computationunit[] { insertData };
                computationunitDb.Insert(insertData);
                computationunitDb.InsertRange(insertList);
                computationunitDb.InsertReturnIdentity(insertData);
                computationunitDb.AsInsertable(insertData).ExecuteCommand();
                computationunit updateData = new computationunit();
                computationunit[] updateList = new computationunit[] { updateData };
                // updateData is newly constructed, so the key it carries is the type's default.
                // Update, UpdateRange and AsUpdateable below all locate the row by that same key.
                computationunitDb.Update(updateData);
                computationunitDb.UpdateRange(updateList);
                computationunitDb.AsUpdateable(updateData).ExecuteCommand();
                computationunit deleteData = new computationunit();
                computationunitDb.Delete(deleteData);
                // The single-key form removes by key 1. The array form on the next line removes by
                // keys 1 and 2 in one call.
                computationunitDb.DeleteById(1);
                computationunitDb.DeleteById(new int[] { 1, 2});
                computationunitDb.Delete(it=>1==0);
                computationunitDb.AsDeleteable().Where(it => 1==0).ExecuteCommand();                    
            }
        }
    } }
