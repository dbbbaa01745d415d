/*
 * Performs, on the customerclass entity, one call of every query and write style reachable from
 * the inherited customerclassDb and Db members. Reads by key and list come first, followed by
 * paged queries that write into one shared PageModel. After an empty transaction come inserts,
 * updates and deletes, each group using its own freshly constructed, unfilled instance. The method
 * returns nothing and discards every result except the printed page counts.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Sugar.Enties; namespace PMS.NetCore.BusinessCore { public class customerclassManager : DbContext<customerclass> { 
/// <summary>
        /// 测试
        /// </summary>
        public void Study()
        {
            {
                customerclassDb.GetById(1);
                customerclassDb.GetList();
                customerclassDb.GetList(it => 1 == 1);
                PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
                customerclassDb.GetPageList(it => 1==1, page);
                Console.Write(page.PageCount);
                customerclassDb.GetPageList(it => 1==1, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
                Console.Write(page.PageCount);
                List<IConditionalModel> conModels = new List<IConditionalModel>();
                conModels.Add(new ConditionalModel() { FieldName = typeof(customerclass).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
                // This form of GetPageList filters by the list of ConditionalModel entries instead
                // of a lambda. It still sorts randomly and writes into the same page object.
                customerclassDb.GetPageList(conModels,page,it=> SqlFunc.GetRandom(),OrderByType.Asc);
                customerclassDb.AsQueryable().Where(x => 1==1).ToList();
                _ = Db.Ado.UseTran(() =>
                {
                }).IsSuccess;
                customerclass insertData = new customerclass();
                customerclass[] insertList = new customerclass[] { insertData };
                customerclassDb.Insert(insertData);
                customerclassDb.InsertRange(insertList);
                customerclassDb.InsertReturnIdentity(insertData);
                customerclassDb.AsInsertable(insertData).ExecuteCommand();
                customerclass updateData = new customerclass();
                customerclass[] updateList = new customerclass[] { updateData };
                customerclassDb.Update(updateData);
                customerclassDb.UpdateRange(updateList);
                customerclassDb.AsUpdateable(updateData).ExecuteCommand();
                customerclass deleteData = new customerclass();
                // Delete given an entity locates the row by that entity's key. Here the key is the
                // default value of a newly constructed customerclass.
                customerclassDb.Delete(deleteData);
                customerclassDb.DeleteById(1);
                customerclassDb.DeleteById(new int[] { 1, 2});
                customerclassDb.Delete(it=>1==0);
                customerclassDb.AsDeleteable().Where(it => 1==0).ExecuteCommand();                    
            }
        }
    } }
