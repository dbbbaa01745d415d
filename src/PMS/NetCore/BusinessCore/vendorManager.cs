/*
 * Demonstrates the vendor repository from DbContext, calling every read, paging, transaction,
 * insert, update and delete method in sequence. Study builds throwaway models and discards every
 * result except page counts, which it prints. Each run inserts, updates and deletes real rows.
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
    public class vendorManager : DbContext<vendor>
    {
        public void Study()
        {

            #region 查询方法

            vendorDb.GetById(1);

            vendorDb.GetList();

            vendorDb.GetList(it => true);

            // Page 1 with a size of 2 is requested, and the same PageModel serves all the paged
            // calls below.
            PageModel page = new PageModel() { PageIndex = 1, PageSize = 2 };
            vendorDb.GetPageList(it => true, page);
            Console.Write(page.PageCount);

            // Random ordering means consecutive calls can return different vendors on page 1.
            vendorDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
            Console.Write(page.PageCount);

            List<IConditionalModel> conModels = new List<IConditionalModel>();
            // The filter column is the first property reflection returns, and that order is not
            // guaranteed.
            conModels.Add(new ConditionalModel() { FieldName = typeof(vendor).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            vendorDb.GetPageList(conModels, page, it => SqlFunc.GetRandom(), OrderByType.Asc);

            //简便写法
            vendorDb.AsQueryable().Where(x => true).ToList();
            #endregion

            #region 事务

            Db.Ado.UseTran(() =>
            {
            });

            vendor model = new vendor();
            vendor[] modelArray = {model };

            #endregion

            #region 新增方法
            // Four insert forms all store the same default vendor, so one run can add four rows.
            vendorDb.Insert(model);

            vendorDb.InsertRange(modelArray);

            vendorDb.InsertReturnIdentity(model);

            vendorDb.AsInsertable(model).ExecuteCommand();

            #endregion

            #region 更新方法
            vendor updateModel = new vendor();
            vendor[] updateArray = { updateModel };

            // Update calls write a default-constructed vendor to the row its default key matches.
            vendorDb.Update(updateModel);

            vendorDb.UpdateRange(updateArray);

            vendorDb.AsUpdateable(updateModel).ExecuteCommand();

            #endregion

            #region 删除方法
            vendor deleteModel = new vendor();

            vendorDb.Delete(deleteModel);

            vendorDb.DeleteById(1);

            vendorDb.DeleteById(new[] { 1, 2 });

            // Deleting with false removes nothing; the id deletes just above remove rows 1 and 2.
            vendorDb.Delete(it => false);

            vendorDb.AsDeleteable().Where(it => false).ExecuteCommand();

            #endregion
        }
    }
}
