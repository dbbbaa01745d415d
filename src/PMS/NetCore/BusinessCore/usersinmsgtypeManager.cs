/*
 * Walks through the usersinmsgtype repository calls reached from DbContext: lookups by id, list,
 * predicate and page, then an empty transaction, inserts, updates and deletes. Study keeps no
 * results, and its only console output is the page count. Running it writes to the database, since
 * the inserts and the id deletes execute for real.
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
    public class usersinmsgtypeManager : DbContext<usersinmsgtype>
    {
        public void Study()
        {

            #region 查询方法

            usersinmsgtypeDb.GetById(1);

            usersinmsgtypeDb.GetList();

            usersinmsgtypeDb.GetList(it => true);

            // One PageModel (page 1, two rows per page) is shared by every paged call below, and
            // its PageCount is printed after each call.
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            usersinmsgtypeDb.GetPageList(it => true, page);
            Console.Write(page.PageCount);

            // Ordering by SqlFunc.GetRandom means page 1 can hold different rows on each run.
            usersinmsgtypeDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
            Console.Write(page.PageCount);

            List<IConditionalModel> conModels = new List<IConditionalModel>();
            // Filters where the first property found by reflection equals "1"; GetProperties
            // guarantees no order, so the column chosen can vary.
            conModels.Add(new ConditionalModel() { FieldName = typeof(usersinmsgtype).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            usersinmsgtypeDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);

            //简便写法
            usersinmsgtypeDb.AsQueryable().Where(x => true).ToList();
            #endregion

            #region 事务

            Db.Ado.UseTran(() =>
            {
            });

            usersinmsgtype model = new usersinmsgtype();
            usersinmsgtype[] modelArray = {model };

            #endregion

            #region 新增方法
            // The same new model goes through four insert calls, so one run can add four rows that
            // hold default values.
            usersinmsgtypeDb.Insert(model);

            usersinmsgtypeDb.InsertRange(modelArray);

            usersinmsgtypeDb.InsertReturnIdentity(model);

            usersinmsgtypeDb.AsInsertable(model).ExecuteCommand();

            #endregion

            #region 更新方法
            usersinmsgtype updateModel = new usersinmsgtype();
            usersinmsgtype[] updateArray = { updateModel };

            usersinmsgtypeDb.Update(updateModel);

            usersinmsgtypeDb.UpdateRange(updateArray);

            usersinmsgtypeDb.AsUpdateable(updateModel).ExecuteCommand();

            #endregion

            #region 删除方法
            usersinmsgtype deleteModel = new usersinmsgtype();

            usersinmsgtypeDb.Delete(deleteModel);

            usersinmsgtypeDb.DeleteById(1);

            usersinmsgtypeDb.DeleteById(new[] { 1, 2 });

            // A predicate of false matches no rows; only the id deletes above remove anything, ids
            // 1 and 2 if they exist.
            usersinmsgtypeDb.Delete(it => false);

            usersinmsgtypeDb.AsDeleteable().Where(it => false).ExecuteCommand();

            #endregion
        }
    }
}
