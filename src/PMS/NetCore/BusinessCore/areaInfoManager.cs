/*
 * Runs, in a single method, one example of each read, paging, transaction and write operation on
 * areaInfo through the inherited areaInfoDb and Db members. Queries run first, then an empty
 * transaction, then inserts, updates and deletes. The delete calls run last. Results other than
 * the printed page counts are dropped. A single PageModel carries the paging state across the
 * three paged queries.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Sugar.Enties; namespace PMS.NetCore.BusinessCore { public class areaInfoManager : DbContext<areaInfo> { 
/// <summary>
        /// 测试
        /// </summary>
        public void Study()
        {
            {
                areaInfoDb.GetById(1);
                areaInfoDb.GetList();
                areaInfoDb.GetList(it => 1 == 1);
                PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
                areaInfoDb.GetPageList(it => 1==1, page);
                Console.Write(page.PageCount);
                areaInfoDb.GetPageList(it => 1==1, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
                Console.Write(page.PageCount);
                List<IConditionalModel> conModels = new List<IConditionalModel>();
                conModels.Add(new ConditionalModel() { FieldName = typeof(areaInfo).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
                areaInfoDb.GetPageList(conModels,page,it=> SqlFunc.GetRandom(),OrderByType.Asc);
                areaInfoDb.AsQueryable().Where(x => 1==1).ToList();
                // Db.Ado runs an empty delegate inside a database transaction. Its IsSuccess flag
                // is assigned to a discard, so the outcome is never checked before the writes
                // below.
                _ = Db.Ado.UseTran(() =>
                {
                }).IsSuccess;
                areaInfo insertData = new areaInfo();
                areaInfo[] insertList = new areaInfo[] { insertData };
                areaInfoDb.Insert(insertData);
                // insertList holds the very same object as insertData. Together with
                // InsertReturnIdentity and AsInsertable below, that one instance is passed to four
                // insert calls in a row.
                areaInfoDb.InsertRange(insertList);
                areaInfoDb.InsertReturnIdentity(insertData);
                areaInfoDb.AsInsertable(insertData).ExecuteCommand();
                areaInfo updateData = new areaInfo();
                areaInfo[] updateList = new areaInfo[] { updateData };
                areaInfoDb.Update(updateData);
                areaInfoDb.UpdateRange(updateList);
                areaInfoDb.AsUpdateable(updateData).ExecuteCommand();
                areaInfo deleteData = new areaInfo();
                areaInfoDb.Delete(deleteData);
                areaInfoDb.DeleteById(1);
                areaInfoDb.DeleteById(new int[] { 1, 2});
                areaInfoDb.Delete(it=>1==0);
                areaInfoDb.AsDeleteable().Where(it => 1==0).ExecuteCommand();                    
            }
        }
    } }
