/*
 * Runs a sample of each operation the inherited corpsDb and Db members offer on the corps entity.
 * The sequence is key and list reads, paged queries sharing one PageModel, an empty transaction,
 * then inserts, updates and deletes. Study neither takes arguments nor returns a value. Apart from
 * two console writes of page counts, every result is discarded.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Sugar.Enties; namespace PMS.NetCore.BusinessCore { public class corpsManager : DbContext<corps> { 
/// <summary>
        /// 测试
        /// </summary>
        public void Study()
        {
            {
                corpsDb.GetById(1);
                corpsDb.GetList();
                corpsDb.GetList(it => 1 == 1);
                // PageIndex 1 with PageSize 2 requests at most the first two matching rows.
                PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
                corpsDb.GetPageList(it => 1==1, page);
                Console.Write(page.PageCount);
                corpsDb.GetPageList(it => 1==1, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
                Console.Write(page.PageCount);
                List<IConditionalModel> conModels = new List<IConditionalModel>();
                conModels.Add(new ConditionalModel() { FieldName = typeof(corps).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
                corpsDb.GetPageList(conModels,page,it=> SqlFunc.GetRandom(),OrderByType.Asc);
                corpsDb.AsQueryable().Where(x => 1==1).ToList();
                _ = Db.Ado.UseTran(() =>
                {
                }).IsSuccess;
                corps insertData = new corps();
                corps[] insertList = new corps[] { insertData };
                corpsDb.Insert(insertData);
                corpsDb.InsertRange(insertList);
                corpsDb.InsertReturnIdentity(insertData);
                corpsDb.AsInsertable(insertData).ExecuteCommand();
                corps updateData = new corps();
                corps[] updateList = new corps[] { updateData };
                corpsDb.Update(updateData);
                corpsDb.UpdateRange(updateList);
                corpsDb.AsUpdateable(updateData).ExecuteCommand();
                corps deleteData = new corps();
                corpsDb.Delete(deleteData);
                corpsDb.DeleteById(1);
                corpsDb.DeleteById(new int[] { 1, 2});
                // The predicate 1==0 is false for every row. Neither this Delete nor the
                // AsDeleteable command below matches or removes any row.
                corpsDb.Delete(it=>1==0);
                corpsDb.AsDeleteable().Where(it => 1==0).ExecuteCommand();                    
            }
        }
    } }
