/*
 * Exercises SqlSugar on fdc_sa_content, fetching rows by id, in full, by page and by a condition
 * model, then inserting, updating and deleting through fdc_sa_contentDb, with every read placed
 * ahead of the first write.
 */
using Sugar.Enties;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Utils;

public class fdc_sa_contentManager : DbContext<fdc_sa_content>
	{
        public void Study()
        {
#region 查询

            //静态方式
            var getById = fdc_sa_contentDb.GetById(1);
            var getList = fdc_sa_contentDb.GetList();
            var getList1 = fdc_sa_contentDb.GetList(it => true);

            PageModel pageModel = new PageModel() { PageIndex = 1, PageSize = 2 };
            // With PageIndex 1 and PageSize 2, the query skips no rows and takes at most two.
            fdc_sa_contentDb.GetPageList(it => true, pageModel);
		    Console.Write(pageModel.PageCount);

            fdc_sa_contentDb.GetPageList(it => true, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);
            Console.Write(pageModel.PageCount);

            List<IConditionalModel> conditionalModels = new List<IConditionalModel>();
            // Indexing [0] requires the entity to have at least one public property; the name
            // found becomes the column in a "field equals 1" condition.
            conditionalModels.Add(new ConditionalModel() { FieldName = typeof(fdc_sa_content).GetProperties()[0].Name, ConditionalType = ConditionalType.Equal, FieldValue = "1" });
            fdc_sa_contentDb.GetPageList(conditionalModels, pageModel, it => SqlFunc.GetRandom(), OrderByType.Desc);


            //AsQueryable方式
            fdc_sa_contentDb.AsQueryable().Where(x => true).ToList();
            #endregion

            #region 增删改
            //支持事务
            var result = Db.Ado.UseTran(() =>
            {
            }, null);
            if (result.IsSuccess)
            { }

            //静态方式
            fdc_sa_content entity = new fdc_sa_content();
            // entities holds entity itself, not a copy, so InsertRange sends that same object
            // again.
            var entities = new fdc_sa_content[] { entity };

                fdc_sa_contentDb.Insert(entity);
                fdc_sa_contentDb.InsertRange(entities);
                fdc_sa_contentDb.InsertReturnIdentity(entity);
                fdc_sa_contentDb.AsInsertable(entity).ExecuteCommand();

                fdc_sa_content entity2 = new fdc_sa_content();
                var entities2 = new fdc_sa_content[] { entity2 };

                fdc_sa_contentDb.Update(entity2);
                fdc_sa_contentDb.UpdateRange(entities2);
                fdc_sa_contentDb.AsUpdateable(entity2).ExecuteCommand();

                fdc_sa_content entity3 = new fdc_sa_content();

                // Delete(entity3) removes the row whose primary key matches the key held in
                // entity3.
                fdc_sa_contentDb.Delete(entity3);
                fdc_sa_contentDb.DeleteById(1);
                fdc_sa_contentDb.DeleteById(new[] { 1, 2 });
                fdc_sa_contentDb.Delete(it => false);
                // AsDeleteable with a false predicate builds a delete that matches no row, so zero
                // rows are removed.
                fdc_sa_contentDb.AsDeleteable().Where(it => false).ExecuteCommand();
                #endregion
            }
}
