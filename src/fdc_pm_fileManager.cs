/*
 * Runs a scripted series of SqlSugar operations on the fdc_pm_file table via fdc_pm_fileDb:
 * lookups and paging, an empty transaction, then inserts, updates and deletes. No result is kept;
 * apart from PageCount printed to the console, every effect is on the stored rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;
using Sugar.Enties;
using Utils;

public class fdc_pm_fileManager : DbContext<fdc_pm_file>
    {
        public void Study()
        {
            #region 查询

            //根据ID查
            fdc_pm_fileDb.GetById(1);
            //查所有
            fdc_pm_fileDb.GetList();
            //按条件查
            fdc_pm_fileDb.GetList(it => true);
            //分页查询
            PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
            // GetPageList sets PageCount on the pageModel it receives, which is why the console
            // write reads it right after the call.
            fdc_pm_fileDb.GetPageList(it => true, pageModel);
            Console.Write(pageModel.PageCount);
            fdc_pm_fileDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
            Console.Write(pageModel.PageCount);
            //分页查询2
            List<IConditionalModel> conditionalModels = new List<IConditionalModel>();
            // Reflection's first property names the filter column, and .NET gives no ordering
            // guarantee for GetProperties, so the column may differ from the key. The match value
            // is the string "1".
            conditionalModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_file).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            fdc_pm_fileDb.GetPageList(conditionalModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);

            #endregion
            //简单写法
            fdc_pm_fileDb.AsQueryable().Where(x => true).ToList();


            //事务
            Db.Ado.UseTran(() =>
            {

            });
            
            #region 新增

            fdc_pm_file fdc_pm_fileModel = new fdc_pm_file();
            // The one-element array wraps fdc_pm_fileModel itself, so the single insert and the
            // range insert both write from the same object.
            fdc_pm_file[] fdc_pm_fileList = new fdc_pm_file[] { fdc_pm_fileModel };
            //插入一条数据
            fdc_pm_fileDb.Insert(fdc_pm_fileModel);
            //批量插入一批数据
            fdc_pm_fileDb.InsertRange(fdc_pm_fileList);

            //插入一条返回自增列
            fdc_pm_fileDb.InsertReturnIdentity(fdc_pm_fileModel);
            //按实体插入
            fdc_pm_fileDb.AsInsertable(fdc_pm_fileModel).ExecuteCommand();

            #endregion

            #region 修改

            fdc_pm_file fdc_pm_fileModel1 = new fdc_pm_file();
            fdc_pm_file[] fdc_pm_fileModelList = new fdc_pm_file[] { fdc_pm_fileModel1 };
            //根据主键更新某一个实体
            fdc_pm_fileDb.Update(fdc_pm_fileModel1);
            //根据主键批量更新
            fdc_pm_fileDb.UpdateRange(fdc_pm_fileModelList);
            //按实体更新
            fdc_pm_fileDb.AsUpdateable(fdc_pm_fileModel1).ExecuteCommand();

            #endregion

            #region 删除

            // DeleteById(1) and then DeleteById on {1, 2} both name key 1. Both lambda deletes
            // pass false, so they match no rows.
            fdc_pm_file fdc_pm_fileModel2 = new fdc_pm_file();
            //根据实体删除数据
            fdc_pm_fileDb.Delete(fdc_pm_fileModel2);
            //根据ID删除数据
            fdc_pm_fileDb.DeleteById(1);
            //根据ID批量删除数据
            fdc_pm_fileDb.DeleteById(new[] { 1, 2 });
            //根据条件删除数据
            fdc_pm_fileDb.Delete(it => false);
            //高级删除
            fdc_pm_fileDb.AsDeleteable().Where(it => false).ExecuteCommand();

            #endregion

        }
    }
