/*
 * Exercises the SqlSugar client for fdc_pm_voucher_b in one fixed sequence: it reads rows by id,
 * as a whole list, by filter, by page and by condition model, and only then inserts, updates and
 * deletes through fdc_pm_voucher_bDb, so every read sees the table as it stood before this method
 * wrote to it.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Utils;

public class fdc_pm_voucher_bManager : DbContext<fdc_pm_voucher_b>
	{
        public void Study()
        {
#region 查询

            //静态方式
            var getById = fdc_pm_voucher_bDb.GetById(1);
            var getList = fdc_pm_voucher_bDb.GetList();
            // A predicate that is true for every row adds no filter, so this returns the same rows
            // as the plain GetList call above it.
            var getList1 = fdc_pm_voucher_bDb.GetList(it => true);

            PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
            fdc_pm_voucher_bDb.GetPageList(it => true, pageModel);
		    // GetPageList writes its count back into pageModel, so PageCount means something only
		    // after the call; with PageIndex 1 and PageSize 2, the page itself holds at most two
		    // rows.
		    Console.Write(pageModel.PageCount);

            fdc_pm_voucher_bDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);
            Console.Write(pageModel.PageCount);

            List<IConditionalModel> conditionalModels = new List<IConditionalModel>();
            // The column is the first public property that reflection lists for the entity,
            // compared as equal to the string "1"; a type with no public properties would throw
            // here on index 0.
            conditionalModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_voucher_b).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            fdc_pm_voucher_bDb.GetPageList(conditionalModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);


            //AsQueryable方式
            fdc_pm_voucher_bDb.AsQueryable().Where(x => true).ToList();
            #endregion

            #region 增删改
            //支持事务
            var result = Db.Ado.UseTran(() =>
            {
            }, null);
            if (result.IsSuccess)
            { }

            //静态方式
            fdc_pm_voucher_b entity = new fdc_pm_voucher_b();
            var entities = new fdc_pm_voucher_b[] { entity };

                fdc_pm_voucher_bDb.Insert(entity);
                fdc_pm_voucher_bDb.InsertRange(entities);
                fdc_pm_voucher_bDb.InsertReturnIdentity(entity);
                fdc_pm_voucher_bDb.AsInsertable(entity).ExecuteCommand();

                fdc_pm_voucher_b entity2 = new fdc_pm_voucher_b();
                var entities2 = new fdc_pm_voucher_b[] { entity2 };

                fdc_pm_voucher_bDb.Update(entity2);
                fdc_pm_voucher_bDb.UpdateRange(entities2);
                fdc_pm_voucher_bDb.AsUpdateable(entity2).ExecuteCommand();

                fdc_pm_voucher_b entity3 = new fdc_pm_voucher_b();

                fdc_pm_voucher_bDb.Delete(entity3);
                fdc_pm_voucher_bDb.DeleteById(1);
                fdc_pm_voucher_bDb.DeleteById(new[] { 1, 2 });
                fdc_pm_voucher_bDb.Delete(it => false);
                fdc_pm_voucher_bDb.AsDeleteable().Where(it => false).ExecuteCommand();
                #endregion
            }
}
