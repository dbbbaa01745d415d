/*
 * Runs the SqlSugar queries for fdc_pm_vownerhouse (plain, filtered, paged and through
 * AsQueryable) and then the insert, update and delete calls on fdc_pm_vownerhouseDb, in that
 * order, so the reads run against the table before any change made here.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Utils;

public class fdc_pm_vownerhouseManager : DbContext<fdc_pm_vownerhouse>
	{
        public void Study()
        {
#region 查询

            //静态方式
            var getById = fdc_pm_vownerhouseDb.GetById(1);
            // GetList with no argument loads every row of the table into memory at once.
            var getList = fdc_pm_vownerhouseDb.GetList();
            var getList1 = fdc_pm_vownerhouseDb.GetList(it => true);

            PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
            fdc_pm_vownerhouseDb.GetPageList(it => true, pageModel);
		    Console.Write(pageModel.PageCount);

            fdc_pm_vownerhouseDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);
            Console.Write(pageModel.PageCount);

            List<IConditionalModel> conditionalModels = new List<IConditionalModel>();
            // FieldValue is given as text, so the condition is the first reflected column equal to
            // "1"; .NET does not promise an order for GetProperties, so which column that is
            // depends on the runtime.
            conditionalModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_vownerhouse).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            fdc_pm_vownerhouseDb.GetPageList(conditionalModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);


            //AsQueryable方式
            fdc_pm_vownerhouseDb.AsQueryable().Where(x => true).ToList();
            #endregion

            #region 增删改
            //支持事务
            var result = Db.Ado.UseTran(() =>
            {
            }, null);
            if (result.IsSuccess)
            { }

            //静态方式
            fdc_pm_vownerhouse entity = new fdc_pm_vownerhouse();
            var entities = new fdc_pm_vownerhouse[] { entity };

                fdc_pm_vownerhouseDb.Insert(entity);
                fdc_pm_vownerhouseDb.InsertRange(entities);
                fdc_pm_vownerhouseDb.InsertReturnIdentity(entity);
                // AsInsertable builds the insert and ExecuteCommand runs it, returning the count
                // of rows written.
                fdc_pm_vownerhouseDb.AsInsertable(entity).ExecuteCommand();

                fdc_pm_vownerhouse entity2 = new fdc_pm_vownerhouse();
                var entities2 = new fdc_pm_vownerhouse[] { entity2 };

                fdc_pm_vownerhouseDb.Update(entity2);
                fdc_pm_vownerhouseDb.UpdateRange(entities2);
                fdc_pm_vownerhouseDb.AsUpdateable(entity2).ExecuteCommand();

                fdc_pm_vownerhouse entity3 = new fdc_pm_vownerhouse();

                fdc_pm_vownerhouseDb.Delete(entity3);
                fdc_pm_vownerhouseDb.DeleteById(1);
                fdc_pm_vownerhouseDb.DeleteById(new[] { 1, 2 });
                fdc_pm_vownerhouseDb.Delete(it => false);
                // Where(it => false) matches no row, so ExecuteCommand deletes nothing and returns
                // zero.
                fdc_pm_vownerhouseDb.AsDeleteable().Where(it => false).ExecuteCommand();
                #endregion
            }
}
