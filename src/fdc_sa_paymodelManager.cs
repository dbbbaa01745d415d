/*
 * Takes fdc_sa_paymodel through the SqlSugar read calls and then through inserts, updates and
 * deletes on fdc_sa_paymodelDb, in that order, so the reads reflect the table before this method
 * changes it.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Utils;

public class fdc_sa_paymodelManager : DbContext<fdc_sa_paymodel>
	{
        public void Study()
        {
#region 查询

            //静态方式
            var getById = fdc_sa_paymodelDb.GetById(1);
            // Without a predicate, GetList reads the whole table.
            var getList = fdc_sa_paymodelDb.GetList();
            var getList1 = fdc_sa_paymodelDb.GetList(it => true);

            PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
            fdc_sa_paymodelDb.GetPageList(it => true, pageModel);
		    Console.Write(pageModel.PageCount);

            fdc_sa_paymodelDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);
            // PageCount now holds the count from the random-ordered call just above, which
            // overwrote the count left by the earlier call.
            Console.Write(pageModel.PageCount);

            List<IConditionalModel> conditionalModels = new List<IConditionalModel>();
            conditionalModels.Add(new ConditionalModel() { FieldName = typeof(fdc_sa_paymodel).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            fdc_sa_paymodelDb.GetPageList(conditionalModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);


            //AsQueryable方式
            fdc_sa_paymodelDb.AsQueryable().Where(x => true).ToList();
            #endregion

            #region 增删改
            //支持事务
            var result = Db.Ado.UseTran(() =>
            {
            }, null);
            // UseTran begins a transaction, runs the delegate and commits; on an exception it
            // rolls back and reports the failure through IsSuccess.
            if (result.IsSuccess)
            { }

            //静态方式
            fdc_sa_paymodel entity = new fdc_sa_paymodel();
            var entities = new fdc_sa_paymodel[] { entity };

                fdc_sa_paymodelDb.Insert(entity);
                fdc_sa_paymodelDb.InsertRange(entities);
                // Unlike Insert, which returns a success flag, InsertReturnIdentity returns the
                // database-generated key of the new row.
                fdc_sa_paymodelDb.InsertReturnIdentity(entity);
                fdc_sa_paymodelDb.AsInsertable(entity).ExecuteCommand();

                fdc_sa_paymodel entity2 = new fdc_sa_paymodel();
                var entities2 = new fdc_sa_paymodel[] { entity2 };

                fdc_sa_paymodelDb.Update(entity2);
                fdc_sa_paymodelDb.UpdateRange(entities2);
                fdc_sa_paymodelDb.AsUpdateable(entity2).ExecuteCommand();

                fdc_sa_paymodel entity3 = new fdc_sa_paymodel();

                fdc_sa_paymodelDb.Delete(entity3);
                fdc_sa_paymodelDb.DeleteById(1);
                fdc_sa_paymodelDb.DeleteById(new[] { 1, 2 });
                // No row satisfies it => false, so this delete affects zero rows.
                fdc_sa_paymodelDb.Delete(it => false);
                fdc_sa_paymodelDb.AsDeleteable().Where(it => false).ExecuteCommand();
                #endregion
            }
}
