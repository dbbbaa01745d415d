/*
 * Shows each usersinroles repository method in turn: lookups, paged queries, an empty transaction,
 * then insert, update and delete. Study keeps no results; it prints only page counts to the
 * console. The data-changing calls really run, so invoking it alters usersinroles.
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
    public class usersinrolesManager : DbContext<usersinroles>
    {
        public void Study()
        {

            #region 查询方法

            usersinrolesDb.GetById(1);

            usersinrolesDb.GetList();

            usersinrolesDb.GetList(it => true);

            // The single PageModel asks for page 1 with two rows and is shared by all three paged
            // queries.
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            usersinrolesDb.GetPageList(it => true, page);
            Console.Write(page.PageCount);

            // Because the sort key is random, the two rows on page 1 can change from one call to
            // the next.
            usersinrolesDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
            Console.Write(page.PageCount);

            List<IConditionalModel> conModels = new List<IConditionalModel>();
            // Compares the first reflected property with "1"; property order from GetProperties is
            // not guaranteed, so the filtered column can differ.
            conModels.Add(new ConditionalModel() { FieldName = typeof(usersinroles).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            usersinrolesDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);

            //简便写法
            usersinrolesDb.AsQueryable().Where(x => true).ToList();
            #endregion

            #region 事务

            Db.Ado.UseTran(() =>
            {
            });

            usersinroles model = new usersinroles();
            usersinroles[] modelArray = {model };

            #endregion

            #region 新增方法
            // Insert, InsertRange, InsertReturnIdentity and AsInsertable each store the same
            // default model, so a run can add four rows.
            usersinrolesDb.Insert(model);

            usersinrolesDb.InsertRange(modelArray);

            usersinrolesDb.InsertReturnIdentity(model);

            usersinrolesDb.AsInsertable(model).ExecuteCommand();

            #endregion

            #region 更新方法
            usersinroles updateModel = new usersinroles();
            usersinroles[] updateArray = { updateModel };

            // Updates send a default model, so its default key decides which row they touch.
            usersinrolesDb.Update(updateModel);

            usersinrolesDb.UpdateRange(updateArray);

            usersinrolesDb.AsUpdateable(updateModel).ExecuteCommand();

            #endregion

            #region 删除方法
            usersinroles deleteModel = new usersinroles();

            usersinrolesDb.Delete(deleteModel);

            usersinrolesDb.DeleteById(1);

            usersinrolesDb.DeleteById(new[] { 1, 2 });

            // A false predicate deletes no rows; DeleteById above removes rows 1 and 2 if they
            // exist.
            usersinrolesDb.Delete(it => false);

            usersinrolesDb.AsDeleteable().Where(it => false).ExecuteCommand();

            #endregion
        }
    }
}
