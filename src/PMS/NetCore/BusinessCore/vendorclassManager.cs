/*
 * Exercises the vendorclass repository methods one after another: lookups and paging, an empty
 * transaction, inserts, updates and deletes. Study keeps no return values and writes only page
 * counts to the console. Calling it changes the vendorclass table, because every write and delete
 * executes.
 */
using System;
using System.Data;
using Utils;
using System.Linq;
using SqlSugar;
using Sugar.Enties;
using Microsoft.Extensions.Configuration;
using System.Collections.Generic;
using SqlSugar.Extensions;
using System.Linq.Expressions;

namespace PMS.NetCore.BusinessCore
{
    public class vendorclassManager : DbContext<vendorclass>
    {
        public void Study()
        {

            #region 查询方法

            vendorclassDb.GetById(1);

            vendorclassDb.GetList();

            vendorclassDb.GetList(it => true);

            // A shared PageModel for page 1 with two rows is reused by each paged query, with
            // PageCount printed after each.
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            vendorclassDb.GetPageList(it => true, page);
            Console.Write(page.PageCount);

            // Sorting on SqlFunc.GetRandom makes page 1 return different rows on different calls.
            vendorclassDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
            Console.Write(page.PageCount);

            List<IConditionalModel> conModels = new List<IConditionalModel>();
            // Equality with "1" is tested on the first reflected property, whose position
            // GetProperties leaves unspecified.
            conModels.Add(new ConditionalModel() { FieldName = typeof(vendorclass).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            vendorclassDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);

            //简便写法
            vendorclassDb.AsQueryable().Where(x => true).ToList();
            #endregion

            #region 事务

            // An empty body means UseTran begins and commits a transaction without any work.
            Db.Ado.UseTran(() =>
            {
            });

            vendorclass model = new vendorclass();
            vendorclass[] modelArray = {model };

            #endregion

            #region 新增方法
            // The one default model is inserted four times by four methods, so a run can leave
            // four rows.
            vendorclassDb.Insert(model);

            vendorclassDb.InsertRange(modelArray);

            vendorclassDb.InsertReturnIdentity(model);

            vendorclassDb.AsInsertable(model).ExecuteCommand();

            #endregion

            #region 更新方法
            vendorclass updateModel = new vendorclass();
            vendorclass[] updateArray = { updateModel };

            vendorclassDb.Update(updateModel);

            vendorclassDb.UpdateRange(updateArray);

            vendorclassDb.AsUpdateable(updateModel).ExecuteCommand();

            #endregion

            #region 删除方法
            vendorclass deleteModel = new vendorclass();

            vendorclassDb.Delete(deleteModel);

            vendorclassDb.DeleteById(1);

            vendorclassDb.DeleteById(new[] { 1, 2 });

            // A false condition deletes no rows; only DeleteById removes ids 1 and 2.
            vendorclassDb.Delete(it => false);

            vendorclassDb.AsDeleteable().Where(it => false).ExecuteCommand();

            #endregion
        }
    }
}
