/*
 * Exercises a scripted sequence of SqlSugar reads and writes on fdc_pm_housemeter through
 * fdc_pm_housemeterDb. Reads and paging come first, then an empty transaction, inserts, updates
 * and deletes. Results are not kept; PageCount goes to the console, and the other calls modify the
 * table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;
using Sugar.Enties;
using Utils;

public class fdc_pm_housemeterManager : DbContext<fdc_pm_housemeter>
    {
        public void Study()
        {
            #region 查询

            //根据ID查
            fdc_pm_housemeterDb.GetById(1);
            //查所有
            fdc_pm_housemeterDb.GetList();
            //按条件查
            fdc_pm_housemeterDb.GetList(it => true);
            //分页查询
            PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
            // PageCount on pageModel is set by this GetPageList call, so it is printed
            // immediately. PageIndex 1 with PageSize 2 requests at most two rows.
            fdc_pm_housemeterDb.GetPageList(it => true, pageModel);
            Console.Write(pageModel.PageCount);
            fdc_pm_housemeterDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
            Console.Write(pageModel.PageCount);
            //分页查询2
            List<IConditionalModel> conditionalModels = new List<IConditionalModel>();
            // The first property GetProperties returns becomes the filter column. .NET does not
            // fix that order, so it need not be the key. The value compared is the string "1".
            conditionalModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_housemeter).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            fdc_pm_housemeterDb.GetPageList(conditionalModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);

            #endregion
            //简单写法
            fdc_pm_housemeterDb.AsQueryable().Where(x => true).ToList();


            //事务
            Db.Ado.UseTran(() =>
            {

            });
            
            #region 新增

            fdc_pm_housemeter fdc_pm_housemeterModel = new fdc_pm_housemeter();
            // fdc_pm_housemeterList wraps the same object as the single insert, so every insert
            // below writes from it. The identity that InsertReturnIdentity returns is not kept.
            fdc_pm_housemeter[] fdc_pm_housemeterList = new fdc_pm_housemeter[] { fdc_pm_housemeterModel };
            //插入一条数据
            fdc_pm_housemeterDb.Insert(fdc_pm_housemeterModel);
            //批量插入一批数据
            fdc_pm_housemeterDb.InsertRange(fdc_pm_housemeterList);

            //插入一条返回自增列
            fdc_pm_housemeterDb.InsertReturnIdentity(fdc_pm_housemeterModel);
            //按实体插入
            fdc_pm_housemeterDb.AsInsertable(fdc_pm_housemeterModel).ExecuteCommand();

            #endregion

            #region 修改

            fdc_pm_housemeter fdc_pm_housemeterModel1 = new fdc_pm_housemeter();
            // The three updates locate rows by the primary key of a fresh instance, which still
            // holds its starting value.
            fdc_pm_housemeter[] fdc_pm_housemeterModelList = new fdc_pm_housemeter[] { fdc_pm_housemeterModel1 };
            //根据主键更新某一个实体
            fdc_pm_housemeterDb.Update(fdc_pm_housemeterModel1);
            //根据主键批量更新
            fdc_pm_housemeterDb.UpdateRange(fdc_pm_housemeterModelList);
            //按实体更新
            fdc_pm_housemeterDb.AsUpdateable(fdc_pm_housemeterModel1).ExecuteCommand();

            #endregion

            #region 删除

            // The batch {1, 2} repeats key 1 after DeleteById(1). The predicate deletes return
            // false and match no rows.
            fdc_pm_housemeter fdc_pm_housemeterModel2 = new fdc_pm_housemeter();
            //根据实体删除数据
            fdc_pm_housemeterDb.Delete(fdc_pm_housemeterModel2);
            //根据ID删除数据
            fdc_pm_housemeterDb.DeleteById(1);
            //根据ID批量删除数据
            fdc_pm_housemeterDb.DeleteById(new[] { 1, 2 });
            //根据条件删除数据
            fdc_pm_housemeterDb.Delete(it => false);
            //高级删除
            fdc_pm_housemeterDb.AsDeleteable().Where(it => false).ExecuteCommand();

            #endregion

        }
    }
