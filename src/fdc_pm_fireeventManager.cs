/*
 * Walks through fixed SqlSugar reads and writes on fdc_pm_fireevent using fdc_pm_fireeventDb.
 * Queries and paged queries come first, then an empty transaction, inserts, updates and deletes.
 * Nothing is returned; PageCount is printed, and the other calls act on the table directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;
using Sugar.Enties;
using Utils;

public class fdc_pm_fireeventManager : DbContext<fdc_pm_fireevent>
    {
        public void Study()
        {
            #region 查询

            //根据ID查
            fdc_pm_fireeventDb.GetById(1);
            //查所有
            fdc_pm_fireeventDb.GetList();
            //按条件查
            fdc_pm_fireeventDb.GetList(it => true);
            //分页查询
            PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
            // PageCount is written back into pageModel by GetPageList, so it can be printed
            // straight after. Page 1 of size 2 asks for at most two rows.
            fdc_pm_fireeventDb.GetPageList(it => true, pageModel);
            Console.Write(pageModel.PageCount);
            fdc_pm_fireeventDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
            Console.Write(pageModel.PageCount);
            //分页查询2
            List<IConditionalModel> conditionalModels = new List<IConditionalModel>();
            // The column name comes from the first reflected property. GetProperties order is not
            // guaranteed in .NET, so this may not be the key. It is compared for equality with the
            // string "1".
            conditionalModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_fireevent).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            fdc_pm_fireeventDb.GetPageList(conditionalModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);

            #endregion
            //简单写法
            fdc_pm_fireeventDb.AsQueryable().Where(x => true).ToList();


            //事务
            Db.Ado.UseTran(() =>
            {

            });
            
            #region 新增

            fdc_pm_fireevent fdc_pm_fireeventModel = new fdc_pm_fireevent();
            // Both the single insert and the batch insert below take the same object, since the
            // array only wraps fdc_pm_fireeventModel. InsertReturnIdentity's returned identity is
            // dropped.
            fdc_pm_fireevent[] fdc_pm_fireeventList = new fdc_pm_fireevent[] { fdc_pm_fireeventModel };
            //插入一条数据
            fdc_pm_fireeventDb.Insert(fdc_pm_fireeventModel);
            //批量插入一批数据
            fdc_pm_fireeventDb.InsertRange(fdc_pm_fireeventList);

            //插入一条返回自增列
            fdc_pm_fireeventDb.InsertReturnIdentity(fdc_pm_fireeventModel);
            //按实体插入
            fdc_pm_fireeventDb.AsInsertable(fdc_pm_fireeventModel).ExecuteCommand();

            #endregion

            #region 修改

            fdc_pm_fireevent fdc_pm_fireeventModel1 = new fdc_pm_fireevent();
            // The model is freshly constructed, so all three updates locate rows by the key's
            // initial value.
            fdc_pm_fireevent[] fdc_pm_fireeventModelList = new fdc_pm_fireevent[] { fdc_pm_fireeventModel1 };
            //根据主键更新某一个实体
            fdc_pm_fireeventDb.Update(fdc_pm_fireeventModel1);
            //根据主键批量更新
            fdc_pm_fireeventDb.UpdateRange(fdc_pm_fireeventModelList);
            //按实体更新
            fdc_pm_fireeventDb.AsUpdateable(fdc_pm_fireeventModel1).ExecuteCommand();

            #endregion

            #region 删除

            // After DeleteById(1), the batch {1, 2} repeats key 1. Delete(it => false) and the
            // Deleteable with Where(it => false) match no rows.
            fdc_pm_fireevent fdc_pm_fireeventModel2 = new fdc_pm_fireevent();
            //根据实体删除数据
            fdc_pm_fireeventDb.Delete(fdc_pm_fireeventModel2);
            //根据ID删除数据
            fdc_pm_fireeventDb.DeleteById(1);
            //根据ID批量删除数据
            fdc_pm_fireeventDb.DeleteById(new[] { 1, 2 });
            //根据条件删除数据
            fdc_pm_fireeventDb.Delete(it => false);
            //高级删除
            fdc_pm_fireeventDb.AsDeleteable().Where(it => false).ExecuteCommand();

            #endregion

        }
    }
