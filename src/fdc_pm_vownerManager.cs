/*
 * Walks fdc_pm_vowner through the SqlSugar reads (by id, list, page, condition model and
 * AsQueryable) and then through inserts, updates and deletes, all via fdc_pm_vownerDb; the reads
 * come first, so none of them sees this method's own writes.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Utils;

public class fdc_pm_vownerManager : DbContext<fdc_pm_vowner>
	{
        public void Study()
        {
#region 查询

            //静态方式
            var getById = fdc_pm_vownerDb.GetById(1);
            var getList = fdc_pm_vownerDb.GetList();
            var getList1 = fdc_pm_vownerDb.GetList(it => true);

            PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
            fdc_pm_vownerDb.GetPageList(it => true, pageModel);
		    Console.Write(pageModel.PageCount);

            // SqlFunc.GetRandom is turned into the database's random function, so sorting on it,
            // ascending or descending, can return a different pair of rows from one call to the
            // next.
            fdc_pm_vownerDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);
            Console.Write(pageModel.PageCount);

            List<IConditionalModel> conditionalModels = new List<IConditionalModel>();
            conditionalModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_vowner).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            fdc_pm_vownerDb.GetPageList(conditionalModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);


            //AsQueryable方式
            fdc_pm_vownerDb.AsQueryable().Where(x => true).ToList();
            #endregion

            #region 增删改
            //支持事务
            var result = Db.Ado.UseTran(() =>
            {
            }, null);
            // UseTran reports through IsSuccess whether its delegate ran without throwing; the
            // writes below lie outside that delegate, so each one commits on its own and is not
            // rolled back if a later one fails.
            if (result.IsSuccess)
            { }

            //静态方式
            fdc_pm_vowner entity = new fdc_pm_vowner();
            // entities wraps the same object as entity rather than a copy, so InsertRange writes
            // that object a second time.
            var entities = new fdc_pm_vowner[] { entity };

                fdc_pm_vownerDb.Insert(entity);
                fdc_pm_vownerDb.InsertRange(entities);
                fdc_pm_vownerDb.InsertReturnIdentity(entity);
                fdc_pm_vownerDb.AsInsertable(entity).ExecuteCommand();

                fdc_pm_vowner entity2 = new fdc_pm_vowner();
                var entities2 = new fdc_pm_vowner[] { entity2 };

                fdc_pm_vownerDb.Update(entity2);
                fdc_pm_vownerDb.UpdateRange(entities2);
                fdc_pm_vownerDb.AsUpdateable(entity2).ExecuteCommand();

                fdc_pm_vowner entity3 = new fdc_pm_vowner();

                fdc_pm_vownerDb.Delete(entity3);
                fdc_pm_vownerDb.DeleteById(1);
                fdc_pm_vownerDb.DeleteById(new[] { 1, 2 });
                fdc_pm_vownerDb.Delete(it => false);
                fdc_pm_vownerDb.AsDeleteable().Where(it => false).ExecuteCommand();
                #endregion
            }
}
