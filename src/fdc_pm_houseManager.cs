/*
 * Performs a canned series of SqlSugar operations on fdc_pm_house via fdc_pm_houseDb: reads and
 * pages, an empty transaction, then inserts, updates and deletes. No result is returned; the
 * console gets PageCount, and the rest alters stored rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;
using Sugar.Enties;
using Utils;

public class fdc_pm_houseManager : DbContext<fdc_pm_house>
    {
        public void Study()
        {
            #region 查询

            //根据ID查
            fdc_pm_houseDb.GetById(1);
            //查所有
            fdc_pm_houseDb.GetList();
            //按条件查
            fdc_pm_houseDb.GetList(it => true);
            //分页查询
            PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
            // The pageModel object is filled in by GetPageList, so the console write that follows
            // reads the PageCount this call produced. With PageIndex 1 and PageSize 2, the call
            // asks for at most two rows.
            fdc_pm_houseDb.GetPageList(it => true, pageModel);
            Console.Write(pageModel.PageCount);
            fdc_pm_houseDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
            Console.Write(pageModel.PageCount);
            //分页查询2
            List<IConditionalModel> conditionalModels = new List<IConditionalModel>();
            // The filter column is the first property reflection yields. .NET does not guarantee
            // that order, so it may not be the key. Equal is tested against the string "1".
            conditionalModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_house).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            fdc_pm_houseDb.GetPageList(conditionalModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);

            #endregion
            //简单写法
            fdc_pm_houseDb.AsQueryable().Where(x => true).ToList();


            //事务
            Db.Ado.UseTran(() =>
            {

            });
            
            #region 新增

            fdc_pm_house fdc_pm_houseModel = new fdc_pm_house();
            // The array and the single insert share one instance, so rows from each insert call
            // come from identical data.
            fdc_pm_house[] fdc_pm_houseList = new fdc_pm_house[] { fdc_pm_houseModel };
            //插入一条数据
            fdc_pm_houseDb.Insert(fdc_pm_houseModel);
            //批量插入一批数据
            fdc_pm_houseDb.InsertRange(fdc_pm_houseList);

            //插入一条返回自增列
            fdc_pm_houseDb.InsertReturnIdentity(fdc_pm_houseModel);
            //按实体插入
            fdc_pm_houseDb.AsInsertable(fdc_pm_houseModel).ExecuteCommand();

            #endregion

            #region 修改

            fdc_pm_house fdc_pm_houseModel1 = new fdc_pm_house();
            fdc_pm_house[] fdc_pm_houseModelList = new fdc_pm_house[] { fdc_pm_houseModel1 };
            //根据主键更新某一个实体
            fdc_pm_houseDb.Update(fdc_pm_houseModel1);
            //根据主键批量更新
            fdc_pm_houseDb.UpdateRange(fdc_pm_houseModelList);
            //按实体更新
            fdc_pm_houseDb.AsUpdateable(fdc_pm_houseModel1).ExecuteCommand();

            #endregion

            #region 删除

            // DeleteById(1) precedes a batch {1, 2} that names key 1 again. Deletes with a false
            // predicate match no rows.
            fdc_pm_house fdc_pm_houseModel2 = new fdc_pm_house();
            //根据实体删除数据
            fdc_pm_houseDb.Delete(fdc_pm_houseModel2);
            //根据ID删除数据
            fdc_pm_houseDb.DeleteById(1);
            //根据ID批量删除数据
            fdc_pm_houseDb.DeleteById(new[] { 1, 2 });
            //根据条件删除数据
            fdc_pm_houseDb.Delete(it => false);
            //高级删除
            fdc_pm_houseDb.AsDeleteable().Where(it => false).ExecuteCommand();

            #endregion

        }
    }
