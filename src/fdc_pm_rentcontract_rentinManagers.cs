/*
 * Seven manager classes each bind the base DbContext to one entity type and expose a Study method
 * that walks through the SqlSugar repository calls for that entity in a fixed order. Each method
 * does reads by key, in full, by filter and by page, then a chained query and an empty
 * transaction, then inserts, updates and deletes. Everything goes through the entity-typed
 * repository member and the Db client, both inherited rather than declared here. Results are
 * discarded apart from the page counts written to the console and a local transaction flag. Only
 * the entity type differs between classes, so a change to one has to be copied to all seven.
 */
using Sugar.Enties;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using SqlSugar;
using Utils;
using System.Linq;


    /// <summary>
    /// The generic argument fixes which table every call in Study touches;
    /// fdc_pm_rentcontract_fareDb and Db are not declared in this class, so they come from the
    /// DbContext base.
    /// </summary>
    public class fdc_pm_rentcontract_fareManager : DbContext<fdc_pm_rentcontract_fare>
    {
        /// <summary>
        /// Study runs the calls against the live database in source order with no surrounding
        /// transaction, so the insert, update and delete regions change data and a failure part way
        /// leaves earlier writes in place.
        /// </summary>
        public void Study()
        {
            #region 查询

            //根据主键查询
            fdc_pm_rentcontract_fareDb.GetById(1);

            //查询全部
            fdc_pm_rentcontract_fareDb.GetList();


            //根据条件查询，获取列表
            fdc_pm_rentcontract_fareDb.GetList(it => true);

            //分页查询
            PageModel pg = new PageModel() { PageIndex = 1, PageSize = 2 };


            //分页查询
            fdc_pm_rentcontract_fareDb.GetPageList(it => true, pg);

            //总共页数
            Console.Write(pg.PageCount);

            //根据条件查询，分页查询，排序
            fdc_pm_rentcontract_fareDb.GetPageList(it => true, pg, it => SqlFunc.GetRandom());


            //总共页数
            Console.Write(pg.PageCount);


            // By here pg has gone through two GetPageList calls; this list feeds a third overload
            // that takes field-name conditions instead of a lambda.
            List<IConditionalModel> conditionalList = new List<IConditionalModel>();
            // The filter field is whichever public property reflection lists first for the entity,
            // compared for equality with the string "1"; an entity type with no public properties
            // makes [0] throw IndexOutOfRangeException.
            conditionalList.Add(new ConditionalModel()
            { FieldName = typeof(fdc_pm_rentcontract_fare).GetProperties()[0].Name, 
                            ConditionalType = ConditionalType.Equal, FieldValue = "1" });

            // Reuses pg, so this again asks for page 1 with two rows per page; SqlFunc.GetRandom
            // orders by the database's random function, so repeated runs need not return the same
            // rows.
            fdc_pm_rentcontract_fareDb.GetPageList(conditionalList, pg, it => SqlFunc.GetRandom());
            #endregion


            #region 复杂查询
            //链式查询
            fdc_pm_rentcontract_fareDb.AsQueryable().Where(x => true).ToList();


            //事务案例
            var isSuccess = Db.Ado.UseTran(() =>
            {

            }).IsSuccess;

            #endregion

            #region 新增

            // d1 is freshly constructed, so every insert in this region writes whatever values the
            // constructor and property initializers leave, and the same object is passed to four
            // separate insert calls.
            var d1 = new fdc_pm_rentcontract_fare();
            // The array holds a reference to d1, not a copy, so InsertRange sends one more row
            // with the same values that Insert just wrote.
            var dlist = new fdc_pm_rentcontract_fare[] { d1 };

            //新增并返回影响行数
            fdc_pm_rentcontract_fareDb.Insert(d1);


            //批量新增并返回影响行数
            fdc_pm_rentcontract_fareDb.InsertRange(dlist);


            //新增并返回自增列
            fdc_pm_rentcontract_fareDb.InsertReturnIdentity(d1);


            //链式新增
            fdc_pm_rentcontract_fareDb.AsInsertable(d1).ExecuteCommand();
            #endregion


            #region 修改

            // d2 is also new, so Update and UpdateRange locate the row through whatever primary
            // key value a default-constructed entity carries.
            var d2 = new fdc_pm_rentcontract_fare();
            // dlist2 references d2 itself, so UpdateRange repeats the same single-row update as
            // Update.
            var dlist2 = new fdc_pm_rentcontract_fare[] { d2 };

            //根据实体修改
            fdc_pm_rentcontract_fareDb.Update(d2);


            //批量修改
            fdc_pm_rentcontract_fareDb.UpdateRange(dlist2);


            //链式修改
            fdc_pm_rentcontract_fareDb.AsUpdateable(d2).ExecuteCommand();
            #endregion


            #region 删除

            // Entity deletion matches on d3's key as constructed; DeleteById then targets keys 1
            // and then 1 and 2, while the conditional and chained deletes use it => false, a
            // predicate no row satisfies.
            var d3 = new fdc_pm_rentcontract_fare();

            //根据实体删除
            fdc_pm_rentcontract_fareDb.Delete(d3);


            //根据主键删除
            fdc_pm_rentcontract_fareDb.DeleteById(1);


            //根据主键批量删除
            fdc_pm_rentcontract_fareDb.DeleteById(new int[] { 1, 2 });


            //根据条件删除
            fdc_pm_rentcontract_fareDb.Delete(it => false);

            //链式删除
            fdc_pm_rentcontract_fareDb.AsDeleteable()
                .Where(it => false).ExecuteCommand();

            #endregion
        }
    }



    /// <summary>
    /// Same pattern bound to fdc_pm_rentcontract_house; fdc_pm_rentcontract_houseDb and Db are
    /// inherited from DbContext.
    /// </summary>
    public class fdc_pm_rentcontract_houseManager : DbContext<fdc_pm_rentcontract_house>
    {
        /// <summary>
        /// The write regions act on real rows of fdc_pm_rentcontract_house, one call after another,
        /// and the only UseTran block wraps an empty lambda, so none of the writes share a
        /// transaction.
        /// </summary>
        public void Study()
        {
            #region 查询

            //根据主键查询
            fdc_pm_rentcontract_houseDb.GetById(1);

            //查询全部
            fdc_pm_rentcontract_houseDb.GetList();


            //根据条件查询，获取列表
            fdc_pm_rentcontract_houseDb.GetList(it => true);

            //分页查询
            PageModel pg = new PageModel() { PageIndex = 1, PageSize = 2 };


            //分页查询
            fdc_pm_rentcontract_houseDb.GetPageList(it => true, pg);

            //总共页数
            Console.Write(pg.PageCount);

            //根据条件查询，分页查询，排序
            fdc_pm_rentcontract_houseDb.GetPageList(it => true, pg, it => SqlFunc.GetRandom());


            //总共页数
            Console.Write(pg.PageCount);


            // pg keeps PageIndex 1 and PageSize 2 across all three paged calls, and each PageCount
            // print reads the pg object that the preceding GetPageList received.
            List<IConditionalModel> conditionalList = new List<IConditionalModel>();
            // Picks the first property returned by reflection as the field, matched against the
            // text "1"; no public properties means [0] throws before any query runs.
            conditionalList.Add(new ConditionalModel()
            { FieldName = typeof(fdc_pm_rentcontract_house).GetProperties()[0].Name, 
                            ConditionalType = ConditionalType.Equal, FieldValue = "1" });

            // Condition list, shared pg and random ordering together; the rows returned can vary
            // from run to run.
            fdc_pm_rentcontract_houseDb.GetPageList(conditionalList, pg, it => SqlFunc.GetRandom());
            #endregion


            #region 复杂查询
            //链式查询
            fdc_pm_rentcontract_houseDb.AsQueryable().Where(x => true).ToList();


            //事务案例
            var isSuccess = Db.Ado.UseTran(() =>
            {

            }).IsSuccess;

            #endregion

            #region 新增

            // A default-constructed entity is written four times: single insert, range insert,
            // insert returning the identity value (discarded), and chained insert.
            var d1 = new fdc_pm_rentcontract_house();
            // dlist contains d1 itself, so the range insert uses exactly the same field values.
            var dlist = new fdc_pm_rentcontract_house[] { d1 };

            //新增并返回影响行数
            fdc_pm_rentcontract_houseDb.Insert(d1);


            //批量新增并返回影响行数
            fdc_pm_rentcontract_houseDb.InsertRange(dlist);


            //新增并返回自增列
            fdc_pm_rentcontract_houseDb.InsertReturnIdentity(d1);


            //链式新增
            fdc_pm_rentcontract_houseDb.AsInsertable(d1).ExecuteCommand();
            #endregion


            #region 修改

            // Updates are keyed on the primary key of a brand-new d2, so which row changes depends
            // on the entity's default key value.
            var d2 = new fdc_pm_rentcontract_house();
            // One-element array around d2, so UpdateRange issues the same change as Update.
            var dlist2 = new fdc_pm_rentcontract_house[] { d2 };

            //根据实体修改
            fdc_pm_rentcontract_houseDb.Update(d2);


            //批量修改
            fdc_pm_rentcontract_houseDb.UpdateRange(dlist2);


            //链式修改
            fdc_pm_rentcontract_houseDb.AsUpdateable(d2).ExecuteCommand();
            #endregion


            #region 删除

            // Only the entity and DeleteById calls can match rows; both condition-based deletes
            // use it => false.
            var d3 = new fdc_pm_rentcontract_house();

            //根据实体删除
            fdc_pm_rentcontract_houseDb.Delete(d3);


            //根据主键删除
            fdc_pm_rentcontract_houseDb.DeleteById(1);


            //根据主键批量删除
            fdc_pm_rentcontract_houseDb.DeleteById(new int[] { 1, 2 });


            //根据条件删除
            fdc_pm_rentcontract_houseDb.Delete(it => false);

            //链式删除
            fdc_pm_rentcontract_houseDb.AsDeleteable()
                .Where(it => false).ExecuteCommand();

            #endregion
        }
    }


    /// <summary>
    /// Binds the manager to fdc_pm_rentcontract_stand; the repository member and Db it uses come
    /// from the base class.
    /// </summary>
    public class fdc_pm_rentcontract_standManager : DbContext<fdc_pm_rentcontract_stand>
    {
        /// <summary>
        /// Same order as the other managers: reads, a chained query, an empty UseTran, then writes
        /// that commit one by one.
        /// </summary>
        public void Study()
        {
            #region 查询

            //根据主键查询
            fdc_pm_rentcontract_standDb.GetById(1);

            //查询全部
            fdc_pm_rentcontract_standDb.GetList();


            //根据条件查询，获取列表
            fdc_pm_rentcontract_standDb.GetList(it => true);

            //分页查询
            PageModel pg = new PageModel() { PageIndex = 1, PageSize = 2 };


            //分页查询
            fdc_pm_rentcontract_standDb.GetPageList(it => true, pg);

            //总共页数
            Console.Write(pg.PageCount);

            //根据条件查询，分页查询，排序
            fdc_pm_rentcontract_standDb.GetPageList(it => true, pg, it => SqlFunc.GetRandom());


            //总共页数
            Console.Write(pg.PageCount);


            // Condition-model paging: the filter is expressed as a field name, an operator and a
            // string value rather than an expression tree.
            List<IConditionalModel> conditionalList = new List<IConditionalModel>();
            // The field is the entity's first reflected public property, tested for equality with
            // "1"; an empty property array throws on [0].
            conditionalList.Add(new ConditionalModel()
            { FieldName = typeof(fdc_pm_rentcontract_stand).GetProperties()[0].Name, 
                            ConditionalType = ConditionalType.Equal, FieldValue = "1" });

            // Third use of pg, again page 1 of size 2, ordered randomly.
            fdc_pm_rentcontract_standDb.GetPageList(conditionalList, pg, it => SqlFunc.GetRandom());
            #endregion


            #region 复杂查询
            //链式查询
            fdc_pm_rentcontract_standDb.AsQueryable().Where(x => true).ToList();


            //事务案例
            var isSuccess = Db.Ado.UseTran(() =>
            {

            }).IsSuccess;

            #endregion

            #region 新增

            // d1 keeps its constructor values; four insert calls each write it again.
            var d1 = new fdc_pm_rentcontract_stand();
            // dlist shares d1 by reference, so nothing differs between the single and range
            // inserts.
            var dlist = new fdc_pm_rentcontract_stand[] { d1 };

            //新增并返回影响行数
            fdc_pm_rentcontract_standDb.Insert(d1);


            //批量新增并返回影响行数
            fdc_pm_rentcontract_standDb.InsertRange(dlist);


            //新增并返回自增列
            fdc_pm_rentcontract_standDb.InsertReturnIdentity(d1);


            //链式新增
            fdc_pm_rentcontract_standDb.AsInsertable(d1).ExecuteCommand();
            #endregion


            #region 修改

            // d2's key is whatever a new fdc_pm_rentcontract_stand holds, and both updates target
            // that key.
            var d2 = new fdc_pm_rentcontract_stand();
            // dlist2 wraps the same d2 instance.
            var dlist2 = new fdc_pm_rentcontract_stand[] { d2 };

            //根据实体修改
            fdc_pm_rentcontract_standDb.Update(d2);


            //批量修改
            fdc_pm_rentcontract_standDb.UpdateRange(dlist2);


            //链式修改
            fdc_pm_rentcontract_standDb.AsUpdateable(d2).ExecuteCommand();
            #endregion


            #region 删除

            // d3 is new, so the entity delete uses its default key; keys 1 and 2 follow, and the
            // two it => false deletes remove nothing.
            var d3 = new fdc_pm_rentcontract_stand();

            //根据实体删除
            fdc_pm_rentcontract_standDb.Delete(d3);


            //根据主键删除
            fdc_pm_rentcontract_standDb.DeleteById(1);


            //根据主键批量删除
            fdc_pm_rentcontract_standDb.DeleteById(new int[] { 1, 2 });


            //根据条件删除
            fdc_pm_rentcontract_standDb.Delete(it => false);

            //链式删除
            fdc_pm_rentcontract_standDb.AsDeleteable()
                .Where(it => false).ExecuteCommand();

            #endregion
        }
    }



    /// <summary>
    /// Manager for fdc_pm_rentin; Study calls go through the inherited fdc_pm_rentinDb and Db
    /// members.
    /// </summary>
    public class fdc_pm_rentinManager : DbContext<fdc_pm_rentin>
    {
        /// <summary>
        /// Running this deletes rows with keys 1 and 2 and adds several rows built from
        /// default-constructed entities, committing each call separately.
        /// </summary>
        public void Study()
        {
            #region 查询

            //根据主键查询
            fdc_pm_rentinDb.GetById(1);

            //查询全部
            fdc_pm_rentinDb.GetList();


            //根据条件查询，获取列表
            fdc_pm_rentinDb.GetList(it => true);

            //分页查询
            PageModel pg = new PageModel() { PageIndex = 1, PageSize = 2 };


            //分页查询
            fdc_pm_rentinDb.GetPageList(it => true, pg);

            //总共页数
            Console.Write(pg.PageCount);

            //根据条件查询，分页查询，排序
            fdc_pm_rentinDb.GetPageList(it => true, pg, it => SqlFunc.GetRandom());


            //总共页数
            Console.Write(pg.PageCount);


            // Builds the condition list for the field-name overload of GetPageList, passing it the
            // same pg as the two earlier paged calls.
            List<IConditionalModel> conditionalList = new List<IConditionalModel>();
            // Equality on the first property reflection yields for fdc_pm_rentin, with value "1";
            // a type without public properties throws here.
            conditionalList.Add(new ConditionalModel()
            { FieldName = typeof(fdc_pm_rentin).GetProperties()[0].Name, 
                            ConditionalType = ConditionalType.Equal, FieldValue = "1" });

            // Page 1, two rows, random order, filtered by the conditional model.
            fdc_pm_rentinDb.GetPageList(conditionalList, pg, it => SqlFunc.GetRandom());
            #endregion


            #region 复杂查询
            //链式查询
            fdc_pm_rentinDb.AsQueryable().Where(x => true).ToList();


            //事务案例
            var isSuccess = Db.Ado.UseTran(() =>
            {

            }).IsSuccess;

            #endregion

            #region 新增

            // Default-constructed entity, inserted by four different calls in turn.
            var d1 = new fdc_pm_rentin();
            // The range insert gets the very same d1 object through this array.
            var dlist = new fdc_pm_rentin[] { d1 };

            //新增并返回影响行数
            fdc_pm_rentinDb.Insert(d1);


            //批量新增并返回影响行数
            fdc_pm_rentinDb.InsertRange(dlist);


            //新增并返回自增列
            fdc_pm_rentinDb.InsertReturnIdentity(d1);


            //链式新增
            fdc_pm_rentinDb.AsInsertable(d1).ExecuteCommand();
            #endregion


            #region 修改

            // Both update calls locate their row by d2's initial primary key value.
            var d2 = new fdc_pm_rentin();
            // Single-element array holding d2.
            var dlist2 = new fdc_pm_rentin[] { d2 };

            //根据实体修改
            fdc_pm_rentinDb.Update(d2);


            //批量修改
            fdc_pm_rentinDb.UpdateRange(dlist2);


            //链式修改
            fdc_pm_rentinDb.AsUpdateable(d2).ExecuteCommand();
            #endregion


            #region 删除

            // Entity delete uses d3's default key; the condition and chained deletes pass it =>
            // false and match no rows.
            var d3 = new fdc_pm_rentin();

            //根据实体删除
            fdc_pm_rentinDb.Delete(d3);


            //根据主键删除
            fdc_pm_rentinDb.DeleteById(1);


            //根据主键批量删除
            fdc_pm_rentinDb.DeleteById(new int[] { 1, 2 });


            //根据条件删除
            fdc_pm_rentinDb.Delete(it => false);

            //链式删除
            fdc_pm_rentinDb.AsDeleteable()
                .Where(it => false).ExecuteCommand();

            #endregion
        }
    }


    /// <summary>
    /// Manager for fdc_pm_rentin_check, using the inherited fdc_pm_rentin_checkDb and Db.
    /// </summary>
    public class fdc_pm_rentin_checkManager : DbContext<fdc_pm_rentin_check>
    {
        /// <summary>
        /// Study issues each call directly against the table with no wrapping transaction, so any
        /// exception stops it with earlier writes already committed.
        /// </summary>
        public void Study()
        {
            #region 查询

            //根据主键查询
            fdc_pm_rentin_checkDb.GetById(1);

            //查询全部
            fdc_pm_rentin_checkDb.GetList();


            //根据条件查询，获取列表
            fdc_pm_rentin_checkDb.GetList(it => true);

            //分页查询
            PageModel pg = new PageModel() { PageIndex = 1, PageSize = 2 };


            //分页查询
            fdc_pm_rentin_checkDb.GetPageList(it => true, pg);

            //总共页数
            Console.Write(pg.PageCount);

            //根据条件查询，分页查询，排序
            fdc_pm_rentin_checkDb.GetPageList(it => true, pg, it => SqlFunc.GetRandom());


            //总共页数
            Console.Write(pg.PageCount);


            // Third paged query, fed by field conditions and the shared pg object.
            List<IConditionalModel> conditionalList = new List<IConditionalModel>();
            // The first reflected public property becomes the filter field, compared with "1"; if
            // there are none, [0] throws.
            conditionalList.Add(new ConditionalModel()
            { FieldName = typeof(fdc_pm_rentin_check).GetProperties()[0].Name, 
                            ConditionalType = ConditionalType.Equal, FieldValue = "1" });

            // Random ordering means the two returned rows can differ between runs.
            fdc_pm_rentin_checkDb.GetPageList(conditionalList, pg, it => SqlFunc.GetRandom());
            #endregion


            #region 复杂查询
            //链式查询
            fdc_pm_rentin_checkDb.AsQueryable().Where(x => true).ToList();


            //事务案例
            var isSuccess = Db.Ado.UseTran(() =>
            {

            }).IsSuccess;

            #endregion

            #region 新增

            // A new entity written four times by the insert calls that follow.
            var d1 = new fdc_pm_rentin_check();
            // The array references d1, so InsertRange writes an identical row.
            var dlist = new fdc_pm_rentin_check[] { d1 };

            //新增并返回影响行数
            fdc_pm_rentin_checkDb.Insert(d1);


            //批量新增并返回影响行数
            fdc_pm_rentin_checkDb.InsertRange(dlist);


            //新增并返回自增列
            fdc_pm_rentin_checkDb.InsertReturnIdentity(d1);


            //链式新增
            fdc_pm_rentin_checkDb.AsInsertable(d1).ExecuteCommand();
            #endregion


            #region 修改

            // Update and UpdateRange both target the row matching d2's default key.
            var d2 = new fdc_pm_rentin_check();
            // dlist2 holds d2 itself.
            var dlist2 = new fdc_pm_rentin_check[] { d2 };

            //根据实体修改
            fdc_pm_rentin_checkDb.Update(d2);


            //批量修改
            fdc_pm_rentin_checkDb.UpdateRange(dlist2);


            //链式修改
            fdc_pm_rentin_checkDb.AsUpdateable(d2).ExecuteCommand();
            #endregion


            #region 删除

            // d3's default key drives the entity delete; DeleteById removes keys 1 and 2, and the
            // it => false deletes match nothing.
            var d3 = new fdc_pm_rentin_check();

            //根据实体删除
            fdc_pm_rentin_checkDb.Delete(d3);


            //根据主键删除
            fdc_pm_rentin_checkDb.DeleteById(1);


            //根据主键批量删除
            fdc_pm_rentin_checkDb.DeleteById(new int[] { 1, 2 });


            //根据条件删除
            fdc_pm_rentin_checkDb.Delete(it => false);

            //链式删除
            fdc_pm_rentin_checkDb.AsDeleteable()
                .Where(it => false).ExecuteCommand();

            #endregion
        }
    }


    /// <summary>
    /// Manager for fdc_pm_rentin_goods, working through the inherited fdc_pm_rentin_goodsDb and Db.
    /// </summary>
    public class fdc_pm_rentin_goodsManager : DbContext<fdc_pm_rentin_goods>
    {
        /// <summary>
        /// The same fixed sequence as the other managers, so write calls here commit immediately,
        /// one at a time.
        /// </summary>
        public void Study()
        {
            #region 查询

            //根据主键查询
            fdc_pm_rentin_goodsDb.GetById(1);

            //查询全部
            fdc_pm_rentin_goodsDb.GetList();


            //根据条件查询，获取列表
            fdc_pm_rentin_goodsDb.GetList(it => true);

            //分页查询
            PageModel pg = new PageModel() { PageIndex = 1, PageSize = 2 };


            //分页查询
            fdc_pm_rentin_goodsDb.GetPageList(it => true, pg);

            //总共页数
            Console.Write(pg.PageCount);

            //根据条件查询，分页查询，排序
            fdc_pm_rentin_goodsDb.GetPageList(it => true, pg, it => SqlFunc.GetRandom());


            //总共页数
            Console.Write(pg.PageCount);


            // Condition list for the field-name overload, paged with the same pg.
            List<IConditionalModel> conditionalList = new List<IConditionalModel>();
            // Filters on the first property that reflection lists, equal to "1"; a type with no
            // public properties throws at [0].
            conditionalList.Add(new ConditionalModel()
            { FieldName = typeof(fdc_pm_rentin_goods).GetProperties()[0].Name, 
                            ConditionalType = ConditionalType.Equal, FieldValue = "1" });

            // Still page 1 with page size 2, randomly ordered.
            fdc_pm_rentin_goodsDb.GetPageList(conditionalList, pg, it => SqlFunc.GetRandom());
            #endregion


            #region 复杂查询
            //链式查询
            fdc_pm_rentin_goodsDb.AsQueryable().Where(x => true).ToList();


            //事务案例
            var isSuccess = Db.Ado.UseTran(() =>
            {

            }).IsSuccess;

            #endregion

            #region 新增

            // Default-valued entity passed to each of the four insert calls.
            var d1 = new fdc_pm_rentin_goods();
            // Same instance in the array, so the range insert duplicates its values.
            var dlist = new fdc_pm_rentin_goods[] { d1 };

            //新增并返回影响行数
            fdc_pm_rentin_goodsDb.Insert(d1);


            //批量新增并返回影响行数
            fdc_pm_rentin_goodsDb.InsertRange(dlist);


            //新增并返回自增列
            fdc_pm_rentin_goodsDb.InsertReturnIdentity(d1);


            //链式新增
            fdc_pm_rentin_goodsDb.AsInsertable(d1).ExecuteCommand();
            #endregion


            #region 修改

            // Updates use the primary key a freshly built d2 carries.
            var d2 = new fdc_pm_rentin_goods();
            // Wraps d2 for the range update.
            var dlist2 = new fdc_pm_rentin_goods[] { d2 };

            //根据实体修改
            fdc_pm_rentin_goodsDb.Update(d2);


            //批量修改
            fdc_pm_rentin_goodsDb.UpdateRange(dlist2);


            //链式修改
            fdc_pm_rentin_goodsDb.AsUpdateable(d2).ExecuteCommand();
            #endregion


            #region 删除

            // Default-key entity delete, then keys 1 and 2, then two deletes whose predicate is
            // always false.
            var d3 = new fdc_pm_rentin_goods();

            //根据实体删除
            fdc_pm_rentin_goodsDb.Delete(d3);


            //根据主键删除
            fdc_pm_rentin_goodsDb.DeleteById(1);


            //根据主键批量删除
            fdc_pm_rentin_goodsDb.DeleteById(new int[] { 1, 2 });


            //根据条件删除
            fdc_pm_rentin_goodsDb.Delete(it => false);

            //链式删除
            fdc_pm_rentin_goodsDb.AsDeleteable()
                .Where(it => false).ExecuteCommand();

            #endregion
        }
    }


    /// <summary>
    /// Manager for fdc_pm_rentin_house, last of the seven, with the same inherited repository and
    /// Db access.
    /// </summary>
    public class fdc_pm_rentin_houseManager : DbContext<fdc_pm_rentin_house>
    {
        /// <summary>
        /// Calls run in the same order as the other Study methods, each write committing
        /// separately.
        /// </summary>
        public void Study()
        {
            #region 查询

            //根据主键查询
            fdc_pm_rentin_houseDb.GetById(1);

            //查询全部
            fdc_pm_rentin_houseDb.GetList();


            //根据条件查询，获取列表
            fdc_pm_rentin_houseDb.GetList(it => true);

            //分页查询
            PageModel pg = new PageModel() { PageIndex = 1, PageSize = 2 };


            //分页查询
            fdc_pm_rentin_houseDb.GetPageList(it => true, pg);

            //总共页数
            Console.Write(pg.PageCount);

            //根据条件查询，分页查询，排序
            fdc_pm_rentin_houseDb.GetPageList(it => true, pg, it => SqlFunc.GetRandom());


            //总共页数
            Console.Write(pg.PageCount);


            // Feeds the condition-based GetPageList using the pg already passed to two paged
            // calls.
            List<IConditionalModel> conditionalList = new List<IConditionalModel>();
            // The field is the first reflected public property of fdc_pm_rentin_house, equal to
            // "1"; [0] throws if the type has none.
            conditionalList.Add(new ConditionalModel()
            { FieldName = typeof(fdc_pm_rentin_house).GetProperties()[0].Name, 
                            ConditionalType = ConditionalType.Equal, FieldValue = "1" });

            // Two rows from page 1 in random order, so results vary across runs.
            fdc_pm_rentin_houseDb.GetPageList(conditionalList, pg, it => SqlFunc.GetRandom());
            #endregion


            #region 复杂查询
            //链式查询
            fdc_pm_rentin_houseDb.AsQueryable().Where(x => true).ToList();


            //事务案例
            var isSuccess = Db.Ado.UseTran(() =>
            {

            }).IsSuccess;

            #endregion

            #region 新增

            // New entity inserted four times by the calls below.
            var d1 = new fdc_pm_rentin_house();
            // dlist points at d1, so InsertRange repeats the same values.
            var dlist = new fdc_pm_rentin_house[] { d1 };

            //新增并返回影响行数
            fdc_pm_rentin_houseDb.Insert(d1);


            //批量新增并返回影响行数
            fdc_pm_rentin_houseDb.InsertRange(dlist);


            //新增并返回自增列
            fdc_pm_rentin_houseDb.InsertReturnIdentity(d1);


            //链式新增
            fdc_pm_rentin_houseDb.AsInsertable(d1).ExecuteCommand();
            #endregion


            #region 修改

            // Both updates match on d2's default primary key.
            var d2 = new fdc_pm_rentin_house();
            // One-element array around d2.
            var dlist2 = new fdc_pm_rentin_house[] { d2 };

            //根据实体修改
            fdc_pm_rentin_houseDb.Update(d2);


            //批量修改
            fdc_pm_rentin_houseDb.UpdateRange(dlist2);


            //链式修改
            fdc_pm_rentin_houseDb.AsUpdateable(d2).ExecuteCommand();
            #endregion


            #region 删除

            // Entity delete by d3's default key, DeleteById on 1 and on 1 and 2, and two it =>
            // false deletes that remove no rows.
            var d3 = new fdc_pm_rentin_house();

            //根据实体删除
            fdc_pm_rentin_houseDb.Delete(d3);


            //根据主键删除
            fdc_pm_rentin_houseDb.DeleteById(1);


            //根据主键批量删除
            fdc_pm_rentin_houseDb.DeleteById(new int[] { 1, 2 });


            //根据条件删除
            fdc_pm_rentin_houseDb.Delete(it => false);

            //链式删除
            fdc_pm_rentin_houseDb.AsDeleteable()
                .Where(it => false).ExecuteCommand();

            #endregion
        }
    }
