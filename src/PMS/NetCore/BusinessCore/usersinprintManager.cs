/*
 * Exercises each usersinprint repository operation once, in a fixed order: reads, paging, an empty
 * transaction, inserts, updates and deletes. Study returns nothing and prints only page counts.
 * Its insert, update and delete calls change the table whenever it runs.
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
    public class usersinprintManager : DbContext<usersinprint>
    {
        public void Study()
        {

            #region 查询方法

            usersinprintDb.GetById(1);

            usersinprintDb.GetList();

            usersinprintDb.GetList(it => true);

            // Paged calls reuse this PageModel, page 1 with two rows, and PageCount is written to
            // the console after each one.
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            usersinprintDb.GetPageList(it => true, page);
            Console.Write(page.PageCount);

            // A random sort order makes the contents of page 1 vary from call to call.
            usersinprintDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
            Console.Write(page.PageCount);

            List<IConditionalModel> conModels = new List<IConditionalModel>();
            // The condition field is whichever property reflection lists first, and reflection
            // guarantees no order, so the column compared with "1" is not fixed.
            conModels.Add(new ConditionalModel() { FieldName = typeof(usersinprint).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            usersinprintDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);

            //简便写法
            usersinprintDb.AsQueryable().Where(x => true).ToList();
            #endregion

            #region 事务

            // The transaction body is empty, so UseTran opens and commits with nothing inside.
            Db.Ado.UseTran(() =>
            {
            });

            usersinprint model = new usersinprint();
            usersinprint[] modelArray = {model };

            #endregion

            #region 新增方法
            // One default model is inserted by four separate calls, so a run can add up to four
            // identical rows.
            usersinprintDb.Insert(model);

            usersinprintDb.InsertRange(modelArray);

            usersinprintDb.InsertReturnIdentity(model);

            usersinprintDb.AsInsertable(model).ExecuteCommand();

            #endregion

            #region 更新方法
            usersinprint updateModel = new usersinprint();
            usersinprint[] updateArray = { updateModel };

            // The update calls use a model built with defaults, so they write default values to
            // the row its key selects.
            usersinprintDb.Update(updateModel);

            usersinprintDb.UpdateRange(updateArray);

            usersinprintDb.AsUpdateable(updateModel).ExecuteCommand();

            #endregion

            #region 删除方法
            usersinprint deleteModel = new usersinprint();

            usersinprintDb.Delete(deleteModel);

            usersinprintDb.DeleteById(1);

            usersinprintDb.DeleteById(new[] { 1, 2 });

            // Predicates of false delete nothing, unlike the DeleteById calls, which remove rows 1
            // and 2.
            usersinprintDb.Delete(it => false);

            usersinprintDb.AsDeleteable().Where(it => false).ExecuteCommand();

            #endregion
        }
    }
}
