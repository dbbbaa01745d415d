/*
 * Walks the currentstock entity through one call of each query and write form via the inherited
 * currentstockDb and Db members. The reads come first: by key, in full, filtered, and three paged
 * variants that share a single PageModel. An empty transaction follows. Inserts, updates and
 * deletes then run on newly constructed instances. Nothing is returned, and only the page counts
 * reach the console.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Sugar.Enties; namespace PMS.NetCore.BusinessCore { public class currentstockManager : DbContext<currentstock> { 
/// <summary>
        /// 测试
        /// </summary>
        public void Study()
        {
            {
                currentstockDb.GetById(1);
                currentstockDb.GetList();
                currentstockDb.GetList(it => 1 == 1);
                PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
                currentstockDb.GetPageList(it => 1==1, page);
                Console.Write(page.PageCount);
                currentstockDb.GetPageList(it => 1==1, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
                Console.Write(page.PageCount);
                List<IConditionalModel> conModels = new List<IConditionalModel>();
                // FieldValue is the string "1" whatever the column's type. The Equal test applies
                // to the first property that reflection lists for currentstock.
                conModels.Add(new ConditionalModel() { FieldName = typeof(currentstock).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
                currentstockDb.GetPageList(conModels,page,it=> SqlFunc.GetRandom(),OrderByType.Asc);
                currentstockDb.AsQueryable().Where(x => 1==1).ToList();
                _ = Db.Ado.UseTran(() =>
                {
                }).IsSuccess;
                currentstock insertData = new currentstock();
                currentstock[] insertList = new currentstock[] { insertData };
                currentstockDb.Insert(insertData);
                currentstockDb.InsertRange(insertList);
                // InsertReturnIdentity returns the identity value generated for the new row, but
                // it is discarded here. This is the third insert of the same insertData object.
                currentstockDb.InsertReturnIdentity(insertData);
                currentstockDb.AsInsertable(insertData).ExecuteCommand();
                currentstock updateData = new currentstock();
                currentstock[] updateList = new currentstock[] { updateData };
                currentstockDb.Update(updateData);
                currentstockDb.UpdateRange(updateList);
                currentstockDb.AsUpdateable(updateData).ExecuteCommand();
                currentstock deleteData = new currentstock();
                currentstockDb.Delete(deleteData);
                currentstockDb.DeleteById(1);
                currentstockDb.DeleteById(new int[] { 1, 2});
                currentstockDb.Delete(it=>1==0);
                currentstockDb.AsDeleteable().Where(it => 1==0).ExecuteCommand();                    
            }
        }
    } }
