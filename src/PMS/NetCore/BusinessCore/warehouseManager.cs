/*
 * Runs each warehouse repository call from DbContext once: reads, paging, an empty transaction,
 * inserts, updates and deletes. Study discards its results and prints only page counts. Because it
 * performs real writes and deletes, calling it changes warehouse data.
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
    public class warehouseManager : DbContext<warehouse>
    {
        public void Study()
        {

            #region 查询方法

            warehouseDb.GetById(1);

            warehouseDb.GetList();

            warehouseDb.GetList(it => true);

            // All three paged calls share this PageModel for page 1 with two rows per page.
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            warehouseDb.GetPageList(it => true, page);
            Console.Write(page.PageCount);

            // The random sort lets each call put different warehouses on page 1.
            warehouseDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
            Console.Write(page.PageCount);

            List<IConditionalModel> conModels = new List<IConditionalModel>();
            // The field compared with "1" is whichever property reflection lists first; that order
            // is unspecified.
            conModels.Add(new ConditionalModel() { FieldName = typeof(warehouse).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            warehouseDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);

            //简便写法
            warehouseDb.AsQueryable().Where(x => true).ToList();
            #endregion

            #region 事务

            Db.Ado.UseTran(() =>
            {
            });

            warehouse model = new warehouse();
            warehouse[] modelArray = {model };

            #endregion

            #region 新增方法
            // The same default warehouse is stored by four insert methods, so one run can add four
            // rows.
            warehouseDb.Insert(model);

            warehouseDb.InsertRange(modelArray);

            warehouseDb.InsertReturnIdentity(model);

            warehouseDb.AsInsertable(model).ExecuteCommand();

            #endregion

            #region 更新方法
            warehouse updateModel = new warehouse();
            warehouse[] updateArray = { updateModel };

            // Updates push a warehouse with default values to the row its default key identifies.
            warehouseDb.Update(updateModel);

            warehouseDb.UpdateRange(updateArray);

            warehouseDb.AsUpdateable(updateModel).ExecuteCommand();

            #endregion

            #region 删除方法
            warehouse deleteModel = new warehouse();

            warehouseDb.Delete(deleteModel);

            warehouseDb.DeleteById(1);

            warehouseDb.DeleteById(new[] { 1, 2 });

            // The false predicate removes nothing, while DeleteById above deletes ids 1 and 2 if
            // they exist.
            warehouseDb.Delete(it => false);

            warehouseDb.AsDeleteable().Where(it => false).ExecuteCommand();

            #endregion
        }
    }
}
