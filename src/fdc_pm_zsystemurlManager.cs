/*
 * Puts fdc_pm_zsystemurl through the SqlSugar reads, including two paged queries that share one
 * PageModel, and afterwards through inserts, updates and deletes on fdc_pm_zsystemurlDb, so all
 * reads happen before the table is changed.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Utils;

public class fdc_pm_zsystemurlManager : DbContext<fdc_pm_zsystemurl>
	{
        public void Study()
        {
#region 查询

            //静态方式
            var getById = fdc_pm_zsystemurlDb.GetById(1);
            var getList = fdc_pm_zsystemurlDb.GetList();
            // it => true filters nothing, so this list matches the unfiltered GetList call above
            // it.
            var getList1 = fdc_pm_zsystemurlDb.GetList(it => true);

            PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
            fdc_pm_zsystemurlDb.GetPageList(it => true, pageModel);
		    Console.Write(pageModel.PageCount);

            fdc_pm_zsystemurlDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);
            Console.Write(pageModel.PageCount);

            List<IConditionalModel> conditionalModels = new List<IConditionalModel>();
            conditionalModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_zsystemurl).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            // The condition-model overload sorts the matching rows by a random value, so which of
            // them land on page 1 can differ from one call to the next.
            fdc_pm_zsystemurlDb.GetPageList(conditionalModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);


            //AsQueryable方式
            fdc_pm_zsystemurlDb.AsQueryable().Where(x => true).ToList();
            #endregion

            #region 增删改
            //支持事务
            var result = Db.Ado.UseTran(() =>
            {
            }, null);
            // IsSuccess is false when the delegate given to UseTran throws, and in that case the
            // transaction is rolled back.
            if (result.IsSuccess)
            { }

            //静态方式
            fdc_pm_zsystemurl entity = new fdc_pm_zsystemurl();
            var entities = new fdc_pm_zsystemurl[] { entity };

                fdc_pm_zsystemurlDb.Insert(entity);
                fdc_pm_zsystemurlDb.InsertRange(entities);
                fdc_pm_zsystemurlDb.InsertReturnIdentity(entity);
                fdc_pm_zsystemurlDb.AsInsertable(entity).ExecuteCommand();

                fdc_pm_zsystemurl entity2 = new fdc_pm_zsystemurl();
                var entities2 = new fdc_pm_zsystemurl[] { entity2 };

                fdc_pm_zsystemurlDb.Update(entity2);
                // UpdateRange applies the same by-key update to each entity in entities2 as one
                // batch.
                fdc_pm_zsystemurlDb.UpdateRange(entities2);
                fdc_pm_zsystemurlDb.AsUpdateable(entity2).ExecuteCommand();

                fdc_pm_zsystemurl entity3 = new fdc_pm_zsystemurl();

                fdc_pm_zsystemurlDb.Delete(entity3);
                fdc_pm_zsystemurlDb.DeleteById(1);
                fdc_pm_zsystemurlDb.DeleteById(new[] { 1, 2 });
                fdc_pm_zsystemurlDb.Delete(it => false);
                fdc_pm_zsystemurlDb.AsDeleteable().Where(it => false).ExecuteCommand();
                #endregion
            }
}
