/*
 * Issues a hard-coded run of SqlSugar calls on fdc_pm_fireeventtrec through
 * fdc_pm_fireeventtrecDb: single, full, filtered and paged reads, an empty transaction on Db, then
 * insert, update and delete variants. Returned values are ignored. Apart from PageCount on the
 * console, all effects are database writes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SqlSugar;
using Sugar.Enties;
using Utils;

public class fdc_pm_fireeventtrecManager : DbContext<fdc_pm_fireeventtrec>
    {
        /// <summary>
        /// The reads precede every write here, so they reflect the table before this method's
        /// inserts. If one call throws, none of the later ones run.
        /// </summary>
        public void Study()
        {
            #region 查询

            //根据ID查
            fdc_pm_fireeventtrecDb.GetById(1);
            //查所有
            fdc_pm_fireeventtrecDb.GetList();
            //按条件查
            fdc_pm_fireeventtrecDb.GetList(it => true);
            //分页查询
            PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
            fdc_pm_fireeventtrecDb.GetPageList(it => true, pageModel);
            Console.Write(pageModel.PageCount);
            // Reusing pageModel means this call overwrites the PageCount printed above. GetRandom
            // ordering can return a different two-row first page each time.
            fdc_pm_fireeventtrecDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);
            Console.Write(pageModel.PageCount);
            //分页查询2
            List<IConditionalModel> conditionalModels = new List<IConditionalModel>();
            // FieldName is taken from the first entry of GetProperties, whose order .NET leaves
            // unspecified, so the filtered column is not fixed to the key. The value is the string
            // "1".
            conditionalModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_fireeventtrec).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            fdc_pm_fireeventtrecDb.GetPageList(conditionalModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Asc);

            #endregion
            //简单写法
            fdc_pm_fireeventtrecDb.AsQueryable().Where(x => true).ToList();


            //事务
            Db.Ado.UseTran(() =>
            {

            });
            
            #region 新增

            fdc_pm_fireeventtrec fdc_pm_fireeventtrecModel = new fdc_pm_fireeventtrec();
            // Every insert below reuses fdc_pm_fireeventtrecModel, since the array holds that same
            // reference. The identity from InsertReturnIdentity is not stored.
            fdc_pm_fireeventtrec[] fdc_pm_fireeventtrecList = new fdc_pm_fireeventtrec[] { fdc_pm_fireeventtrecModel };
            //插入一条数据
            fdc_pm_fireeventtrecDb.Insert(fdc_pm_fireeventtrecModel);
            //批量插入一批数据
            fdc_pm_fireeventtrecDb.InsertRange(fdc_pm_fireeventtrecList);

            //插入一条返回自增列
            fdc_pm_fireeventtrecDb.InsertReturnIdentity(fdc_pm_fireeventtrecModel);
            //按实体插入
            fdc_pm_fireeventtrecDb.AsInsertable(fdc_pm_fireeventtrecModel).ExecuteCommand();

            #endregion

            #region 修改

            fdc_pm_fireeventtrec fdc_pm_fireeventtrecModel1 = new fdc_pm_fireeventtrec();
            // The update list wraps fdc_pm_fireeventtrecModel1 itself. Each update keys on the
            // primary key of a new, unfilled instance.
            fdc_pm_fireeventtrec[] fdc_pm_fireeventtrecModelList = new fdc_pm_fireeventtrec[] { fdc_pm_fireeventtrecModel1 };
            //根据主键更新某一个实体
            fdc_pm_fireeventtrecDb.Update(fdc_pm_fireeventtrecModel1);
            //根据主键批量更新
            fdc_pm_fireeventtrecDb.UpdateRange(fdc_pm_fireeventtrecModelList);
            //按实体更新
            fdc_pm_fireeventtrecDb.AsUpdateable(fdc_pm_fireeventtrecModel1).ExecuteCommand();

            #endregion

            #region 删除

            // Key 1 appears in both DeleteById calls. The two predicate deletes use false and
            // remove nothing.
            fdc_pm_fireeventtrec fdc_pm_fireeventtrecModel2 = new fdc_pm_fireeventtrec();
            //根据实体删除数据
            fdc_pm_fireeventtrecDb.Delete(fdc_pm_fireeventtrecModel2);
            //根据ID删除数据
            fdc_pm_fireeventtrecDb.DeleteById(1);
            //根据ID批量删除数据
            fdc_pm_fireeventtrecDb.DeleteById(new[] { 1, 2 });
            //根据条件删除数据
            fdc_pm_fireeventtrecDb.Delete(it => false);
            //高级删除
            fdc_pm_fireeventtrecDb.AsDeleteable().Where(it => false).ExecuteCommand();

            #endregion

        }
    }
