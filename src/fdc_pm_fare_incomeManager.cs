/*
 * Drives one fixed sequence of SqlSugar calls on fdc_pm_fare_income entities through
 * fdc_pm_fare_incomeDb: plain and paged reads, an empty transaction on Db, then inserts, updates
 * and deletes. Return values are dropped. The only output is pageModel.PageCount written to the
 * console, and every other effect lands in the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;
using Sugar.Enties;
using Utils;

public class fdc_pm_fare_incomeManager : DbContext<fdc_pm_fare_income>
    {
        /// <summary>
        /// Steps run top to bottom with no guard, so the reads see the table as it was before this
        /// method's inserts, and a call that throws stops every later step.
        /// </summary>
        public void Study()
        {
            #region 查询

            //根据ID查
            fdc_pm_fare_incomeDb.GetById(1);
            //查所有
            fdc_pm_fare_incomeDb.GetList();
            //按条件查
            fdc_pm_fare_incomeDb.GetList(it => true);
            //分页查询
            PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
            fdc_pm_fare_incomeDb.GetPageList(it => true, pageModel);
            Console.Write(pageModel.PageCount);
            // The same pageModel is reused, so the PageCount from the call above is overwritten.
            // Ordering by SqlFunc.GetRandom() means page 1 with size 2 can hold a different pair
            // of rows on each run.
            fdc_pm_fare_incomeDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
            Console.Write(pageModel.PageCount);
            //分页查询2
            List<IConditionalModel> conditionalModels = new List<IConditionalModel>();
            // The filter field is the first property reflection returns. .NET does not promise
            // declaration order, so it need not be the key column. The value is compared as the
            // string "1".
            conditionalModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_fare_income).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            fdc_pm_fare_incomeDb.GetPageList(conditionalModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);

            #endregion
            //简单写法
            fdc_pm_fare_incomeDb.AsQueryable().Where(x => true).ToList();


            //事务
            Db.Ado.UseTran(() =>
            {

            });
            
            #region 新增

            fdc_pm_fare_income fdc_pm_fare_incomeModel = new fdc_pm_fare_income();
            // The array holds the same instance, so all four insert calls below write rows from
            // one object. The identity that InsertReturnIdentity returns is discarded.
            fdc_pm_fare_income[] fdc_pm_fare_incomeList = new fdc_pm_fare_income[] { fdc_pm_fare_incomeModel };
            //插入一条数据
            fdc_pm_fare_incomeDb.Insert(fdc_pm_fare_incomeModel);
            //批量插入一批数据
            fdc_pm_fare_incomeDb.InsertRange(fdc_pm_fare_incomeList);

            //插入一条返回自增列
            fdc_pm_fare_incomeDb.InsertReturnIdentity(fdc_pm_fare_incomeModel);
            //按实体插入
            fdc_pm_fare_incomeDb.AsInsertable(fdc_pm_fare_incomeModel).ExecuteCommand();

            #endregion

            #region 修改

            fdc_pm_fare_income fdc_pm_fare_incomeModel1 = new fdc_pm_fare_income();
            fdc_pm_fare_income[] fdc_pm_fare_incomeModelList = new fdc_pm_fare_income[] { fdc_pm_fare_incomeModel1 };
            //根据主键更新某一个实体
            fdc_pm_fare_incomeDb.Update(fdc_pm_fare_incomeModel1);
            //根据主键批量更新
            fdc_pm_fare_incomeDb.UpdateRange(fdc_pm_fare_incomeModelList);
            //按实体更新
            fdc_pm_fare_incomeDb.AsUpdateable(fdc_pm_fare_incomeModel1).ExecuteCommand();

            #endregion

            #region 删除

            fdc_pm_fare_income fdc_pm_fare_incomeModel2 = new fdc_pm_fare_income();
            //根据实体删除数据
            fdc_pm_fare_incomeDb.Delete(fdc_pm_fare_incomeModel2);
            //根据ID删除数据
            fdc_pm_fare_incomeDb.DeleteById(1);
            //根据ID批量删除数据
            fdc_pm_fare_incomeDb.DeleteById(new[] { 1, 2 });
            //根据条件删除数据
            fdc_pm_fare_incomeDb.Delete(it => false);
            //高级删除
            fdc_pm_fare_incomeDb.AsDeleteable().Where(it => false).ExecuteCommand();

            #endregion

        }
    }
