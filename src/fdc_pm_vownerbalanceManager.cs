/*
 * Calls each SqlSugar read on fdc_pm_vownerbalance in turn and then writes to that table with
 * inserts, updates and deletes through fdc_pm_vownerbalanceDb, keeping every read ahead of the
 * writes.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Utils;

public class fdc_pm_vownerbalanceManager : DbContext<fdc_pm_vownerbalance>
	{
        /// <summary>
        /// Study returns nothing and discards each result, so its only effects are the rows it
        /// reads and the rows it inserts, updates and deletes.
        /// </summary>
        public void Study()
        {
#region 查询

            //静态方式
            var getById = fdc_pm_vownerbalanceDb.GetById(1);
            var getList = fdc_pm_vownerbalanceDb.GetList();
            var getList1 = fdc_pm_vownerbalanceDb.GetList(it => true);

            PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
            fdc_pm_vownerbalanceDb.GetPageList(it => true, pageModel);
		    Console.Write(pageModel.PageCount);

            fdc_pm_vownerbalanceDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);
            Console.Write(pageModel.PageCount);

            List<IConditionalModel> conditionalModels = new List<IConditionalModel>();
            conditionalModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_vownerbalance).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            // Unlike the two paged calls above, this one takes its filter from conditionalModels
            // rather than from an expression, so the column name is resolved at run time.
            fdc_pm_vownerbalanceDb.GetPageList(conditionalModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);


            //AsQueryable方式
            fdc_pm_vownerbalanceDb.AsQueryable().Where(x => true).ToList();
            #endregion

            #region 增删改
            //支持事务
            var result = Db.Ado.UseTran(() =>
            {
            }, null);
            if (result.IsSuccess)
            { }

            //静态方式
            fdc_pm_vownerbalance entity = new fdc_pm_vownerbalance();
            var entities = new fdc_pm_vownerbalance[] { entity };

                fdc_pm_vownerbalanceDb.Insert(entity);
                fdc_pm_vownerbalanceDb.InsertRange(entities);
                // InsertReturnIdentity yields the key the database generated for the new row; the
                // value is dropped here.
                fdc_pm_vownerbalanceDb.InsertReturnIdentity(entity);
                fdc_pm_vownerbalanceDb.AsInsertable(entity).ExecuteCommand();

                fdc_pm_vownerbalance entity2 = new fdc_pm_vownerbalance();
                var entities2 = new fdc_pm_vownerbalance[] { entity2 };

                fdc_pm_vownerbalanceDb.Update(entity2);
                fdc_pm_vownerbalanceDb.UpdateRange(entities2);
                fdc_pm_vownerbalanceDb.AsUpdateable(entity2).ExecuteCommand();

                fdc_pm_vownerbalance entity3 = new fdc_pm_vownerbalance();

                fdc_pm_vownerbalanceDb.Delete(entity3);
                fdc_pm_vownerbalanceDb.DeleteById(1);
                // Passing an array deletes, in one statement, every row whose primary key is 1 or
                // 2.
                fdc_pm_vownerbalanceDb.DeleteById(new[] { 1, 2 });
                // The predicate is false for every row, so no row matches and nothing is removed.
                fdc_pm_vownerbalanceDb.Delete(it => false);
                fdc_pm_vownerbalanceDb.AsDeleteable().Where(it => false).ExecuteCommand();
                #endregion
            }
}
