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
                // PageIndex starts at 1 here and PageSize is 2; the page object is updated in
                // place by the call, so its count is printed afterwards.
                computationunitDb.GetPageList(it => 1==1, page);
                Console.Write(page.PageCount);
                // Random ordering: with three matching rows, a given call may show any two of them
                // on page 1.
                computationunitDb.GetPageList(it => 1==1, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
                Console.Write(page.PageCount);
                List<IConditionalModel> conModels = new List<IConditionalModel>();
                // Reflection may list properties in any order, so the filtered column is not
                // fixed; the value is passed as text "1".
                conModels.Add(new ConditionalModel() { FieldName = typeof(computationunit).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
                computationunitDb.GetPageList(conModels,page,it=> SqlFunc.GetRandom(),OrderByType.Asc);
                computationunitDb.AsQueryable().Where(x => 1==1).ToList();
                // An empty body inside UseTran; only the success flag is taken.
                _ = Db.Ado.UseTran(() =>
                {
                }).IsSuccess;
                computationunit dbnull = new computationunit();
                computationunit[] dblist = new computationunit[] { dbnull };
                // The same instance is inserted by four different calls below.
                computationunitDb.Insert(dbnull);
                computationunitDb.InsertRange(dblist);
                computationunitDb.InsertReturnIdentity(dbnull);
                computationunitDb.AsInsertable(dbnull).ExecuteCommand();
                computationunit dbnull2 = new computationunit();
                computationunit[] dblist2 = new computationunit[] { dbnull2 };
                computationunitDb.Update(dbnull2);
                computationunitDb.UpdateRange(dblist2);
                computationunitDb.AsUpdateable(dbnull2).ExecuteCommand();
                computationunit deletenull = new computationunit();
                computationunitDb.Delete(deletenull);
                computationunitDb.DeleteById(1);
                computationunitDb.DeleteById(new int[] { 1, 2});
                computationunitDb.Delete(it=>1==0);
                // Where 1==0 selects nothing, so no rows are removed.
                computationunitDb.AsDeleteable().Where(it => 1==0).ExecuteCommand();                    
            }
        }
    } }
