/*
 * Runs one call of each data-access kind against the ContractStandard entity through
 * ContractStandardDb and Db, which are inherited from DbContext<ContractStandard>. The calls cover
 * reads by key, list reads, three paged queries and an empty transaction, followed by inserts,
 * updates and deletes. Study takes no input and returns nothing, and every result except the
 * printed page counts is discarded. All three paged queries share a single PageModel. Each group
 * of writes reuses one newly constructed entity whose fields are left unset.
 */
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Sugar.Enties; namespace PMS.NetCore.BusinessCore { public class ContractStandardManager : DbContext<ContractStandard> { 
/// <summary>
        /// 测试
        /// </summary>
        public void Study()
        {
            {
                ContractStandardDb.GetById(1);
                ContractStandardDb.GetList();
                ContractStandardDb.GetList(it => 1 == 1);
                PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
                // PageCount is read back from the same PageModel object passed in here, so the
                // value printed next is whatever this call wrote into it.
                ContractStandardDb.GetPageList(it => 1==1, page);
                Console.Write(page.PageCount);
                ContractStandardDb.GetPageList(it => 1==1, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
                Console.Write(page.PageCount);
                List<IConditionalModel> conModels = new List<IConditionalModel>();
                // The condition is "first property equals '1'". The field is whichever public
                // property reflection lists first, and index 0 throws if ContractStandard has no
                // public properties.
                conModels.Add(new ConditionalModel() { FieldName = typeof(ContractStandard).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
                ContractStandardDb.GetPageList(conModels,page,it=> SqlFunc.GetRandom(),OrderByType.Asc);
                ContractStandardDb.AsQueryable().Where(x => 1==1).ToList();
                _ = Db.Ado.UseTran(() =>
                {
                }).IsSuccess;
                ContractStandard insertData = new ContractStandard();
                ContractStandard[] insertList = new ContractStandard[] { insertData };
                ContractStandardDb.Insert(insertData);
                ContractStandardDb.InsertRange(insertList);
                ContractStandardDb.InsertReturnIdentity(insertData);
                ContractStandardDb.AsInsertable(insertData).ExecuteCommand();
                ContractStandard updateData = new ContractStandard();
                ContractStandard[] updateList = new ContractStandard[] { updateData };
                ContractStandardDb.Update(updateData);
                ContractStandardDb.UpdateRange(updateList);
                ContractStandardDb.AsUpdateable(updateData).ExecuteCommand();
                ContractStandard deleteData = new ContractStandard();
                ContractStandardDb.Delete(deleteData);
                ContractStandardDb.DeleteById(1);
                ContractStandardDb.DeleteById(new int[] { 1, 2});
                ContractStandardDb.Delete(it=>1==0);
                ContractStandardDb.AsDeleteable().Where(it => 1==0).ExecuteCommand();                    
            }
        }
    } }
