/*
 * Drives fdc_pm_vownermnyDb through each SqlSugar read shape used here and then through inserts,
 * updates and deletes; because it reads first, the row with id 1 is fetched before the later
 * DeleteById removes it.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Utils;

public class fdc_pm_vownermnyManager : DbContext<fdc_pm_vownermny>
	{
        public void Study()
        {
#region 查询

            //静态方式
            var getById = fdc_pm_vownermnyDb.GetById(1);
            var getList = fdc_pm_vownermnyDb.GetList();
            var getList1 = fdc_pm_vownermnyDb.GetList(it => true);

            PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
            fdc_pm_vownermnyDb.GetPageList(it => true, pageModel);
		    // The request asks for page 1 with a page size of 2, and PageCount is read only after
		    // GetPageList because the call is what fills it in.
		    Console.Write(pageModel.PageCount);

            // This second paged call reuses the same pageModel, so its count replaces the one
            // written by the call before it.
            fdc_pm_vownermnyDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);
            Console.Write(pageModel.PageCount);

            List<IConditionalModel> conditionalModels = new List<IConditionalModel>();
            conditionalModels.Add(new ConditionalModel() { FieldName = typeof(fdc_pm_vownermny).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            fdc_pm_vownermnyDb.GetPageList(conditionalModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);


            //AsQueryable方式
            fdc_pm_vownermnyDb.AsQueryable().Where(x => true).ToList();
            #endregion

            #region 增删改
            //支持事务
            var result = Db.Ado.UseTran(() =>
            {
            }, null);
            if (result.IsSuccess)
            { }

            //静态方式
            fdc_pm_vownermny entity = new fdc_pm_vownermny();
            var entities = new fdc_pm_vownermny[] { entity };

                fdc_pm_vownermnyDb.Insert(entity);
                fdc_pm_vownermnyDb.InsertRange(entities);
                fdc_pm_vownermnyDb.InsertReturnIdentity(entity);
                fdc_pm_vownermnyDb.AsInsertable(entity).ExecuteCommand();

                fdc_pm_vownermny entity2 = new fdc_pm_vownermny();
                var entities2 = new fdc_pm_vownermny[] { entity2 };

                // Update matches the row by the primary key held in entity2 and writes that
                // entity's other columns to it.
                fdc_pm_vownermnyDb.Update(entity2);
                fdc_pm_vownermnyDb.UpdateRange(entities2);
                fdc_pm_vownermnyDb.AsUpdateable(entity2).ExecuteCommand();

                fdc_pm_vownermny entity3 = new fdc_pm_vownermny();

                fdc_pm_vownermnyDb.Delete(entity3);
                // DeleteById(1) removes the row whose primary key is 1, the same id that GetById
                // read at the start of the method.
                fdc_pm_vownermnyDb.DeleteById(1);
                fdc_pm_vownermnyDb.DeleteById(new[] { 1, 2 });
                fdc_pm_vownermnyDb.Delete(it => false);
                fdc_pm_vownermnyDb.AsDeleteable().Where(it => false).ExecuteCommand();
                #endregion
            }
}
