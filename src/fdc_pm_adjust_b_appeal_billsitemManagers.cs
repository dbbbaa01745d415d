/*
 * Seven manager classes, one per entity type, each derive from the generic DbContext and hold a
 * single Study method that runs SqlSugar calls against that entity's table in a fixed order:
 * reads, paged reads, a transaction, inserts, updates and deletes. No class declares the
 * repository member or the Db client it uses, so both come from its DbContext base. The classes
 * share no state with each other. Within one Study call, one PageModel object is passed to three
 * paged queries in turn, and one new entity object is fed to every insert call. Only the
 * transaction flag and the returned identity are kept in locals; every other result is discarded.
 */
using System;
using System.Collections.Generic;
using SqlSugar;
using Sugar.Enties;

/// <summary>
/// Declares nothing but Study; fdc_pm_adjust_bDb and Db, used below, are members of the
/// DbContext&lt;fdc_pm_adjust_b&gt; base type.
/// </summary>
public class fdc_pm_adjust_bManager : DbContext<fdc_pm_adjust_b>
{
    /// <summary>
    /// Runs straight through with no branching, so a database call that throws ends the method at
    /// that point and none of the later inserts, updates or deletes run.
    /// </summary>
    public void Study()
    {
        #region 查询
        //根据主键查询一条数据
        fdc_pm_adjust_bDb.GetById(1);

        //查询全部
        fdc_pm_adjust_bDb.GetList();

        //按照条件查询
        fdc_pm_adjust_bDb.GetList(it => true);

        //分页
        var page = new PageModel() { PageIndex = 1, PageSize = 2 };
        //无条件查询
        fdc_pm_adjust_bDb.GetPageList(it => true, page);
        // Prints whatever PageCount the paged call just before it wrote into page; Console.Write
        // adds no newline, so this value and the next printed one run together on a single line.
        Console.Write(page.PageCount);
        //随机排序
        fdc_pm_adjust_bDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        // page is the same object the random-order query just used, so this prints the value that
        // query left, replacing what was printed above.
        Console.Write(page.PageCount);

        //多条件分页查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        // FieldName is the first public property of fdc_pm_adjust_b as returned by reflection, and
        // FieldValue is the string "1" tested for equality; a type with no public properties would
        // make the [0] index throw IndexOutOfRangeException.
        conModels.Add(new ConditionalModel()
        {
            FieldName = typeof(fdc_pm_adjust_b).GetProperties()[0].Name,
            ConditionalType = ConditionalType.Equal,
            FieldValue = "1"
        });
        // page still holds PageIndex 1 and PageSize 2, so this returns at most two rows that meet
        // the condition, in random order.
        fdc_pm_adjust_bDb.GetPageList(conModels, page,it => SqlFunc.GetRandom(), OrderByType.Asc);

        //AsQueryable
        fdc_pm_adjust_bDb.AsQueryable().Where(x => true).ToList();

        #endregion

        #region 事务

        // UseTran runs the lambda inside one transaction and reports the outcome through
        // IsSuccess; any statements placed in the braces would share that transaction.
        var isSuccess = Db.Ado.UseTran(() =>
        {
        }).IsSuccess;
        #endregion

        #region 新增
        //根据实体新增一条记录
        fdc_pm_adjust_b fdc_pm_adjust_b = new fdc_pm_adjust_b();
        // The entity is freshly constructed, so every property holds its default value; the same
        // object is passed to the three insert calls that follow, each sending its own insert.
        fdc_pm_adjust_bDb.Insert(fdc_pm_adjust_b);

        //插入实体集合
        fdc_pm_adjust_b[] fdc_pm_adjust_bArr = { fdc_pm_adjust_b };
        // The array holds only the one entity, so InsertRange inserts a single row with the same
        // content as the Insert above.
        fdc_pm_adjust_bDb.InsertRange(fdc_pm_adjust_bArr);

        //插入并返回自增列的值，如果没有返回0
        var id=fdc_pm_adjust_bDb.InsertReturnIdentity(fdc_pm_adjust_b);

        //指定列插入
        fdc_pm_adjust_bDb.AsInsertable(fdc_pm_adjust_b).ExecuteCommand();
        #endregion

        #region 更新
        //根据实体更新
        fdc_pm_adjust_b fdc_pm_adjust_bUpdate = new fdc_pm_adjust_b();
        // Update locates the row through the entity's primary key values, which on a new object
        // are the defaults of their types.
        fdc_pm_adjust_bDb.Update(fdc_pm_adjust_bUpdate);

        //根据实体集合
        fdc_pm_adjust_b [] fdc_pm_adjust_b2 = { fdc_pm_adjust_bUpdate };
        // With one element in the array, UpdateRange issues the same update as the single-entity
        // call above.
        fdc_pm_adjust_bDb.UpdateRange(fdc_pm_adjust_b2);

        //指定列更新
        fdc_pm_adjust_bDb.AsUpdateable(fdc_pm_adjust_bUpdate).ExecuteCommand();
        #endregion

        #region 删除
        //根据实体删除
        fdc_pm_adjust_b fdc_pm_adjust_bDelete = new fdc_pm_adjust_b();
        // Deleting by entity keys on the object's primary key values, here the defaults of a new
        // instance; the two predicate deletes below pass false, so their condition matches no row
        // and removes nothing.
        fdc_pm_adjust_bDb.Delete(fdc_pm_adjust_bDelete);

        //根据主键删除
        fdc_pm_adjust_bDb.DeleteById(1);

        //根据主键集合删除
        fdc_pm_adjust_bDb.DeleteById(new[] { 1, 2});

        //根据条件删除
        fdc_pm_adjust_bDb.Delete(it => false);

        //根据条件删除
        fdc_pm_adjust_bDb.AsDeleteable().Where(it => false).ExecuteCommand();
        #endregion
    }
}

/// <summary>
/// Follows the same call sequence as the class above, aimed at fdc_pm_appealrecord through its own
/// fdc_pm_appealrecordDb member.
/// </summary>
public class fdc_pm_appealrecordManager : DbContext<fdc_pm_appealrecord>
{
    /// <summary>
    /// Each step passes only literal values and default-constructed entities, so the rows it
    /// touches depend on what the fdc_pm_appealrecord table already holds.
    /// </summary>
    public void Study()
    {
        #region 查询
        //根据主键查询一条数据
        fdc_pm_appealrecordDb.GetById(1);

        //查询全部
        fdc_pm_appealrecordDb.GetList();

        //按照条件查询
        fdc_pm_appealrecordDb.GetList(it => true);

        //分页
        var page = new PageModel() { PageIndex = 1, PageSize = 2 };
        //无条件查询
        fdc_pm_appealrecordDb.GetPageList(it => true, page);
        // The first paged query matches all rows with it => true and fills the first page of two,
        // so this prints the value that call set on page.
        Console.Write(page.PageCount);
        //随机排序
        fdc_pm_appealrecordDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(page.PageCount);

        //多条件分页查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        // Only one condition is added; more ConditionalModel entries in conModels would all be
        // applied to the same paged query.
        conModels.Add(new ConditionalModel()
        {
            FieldName = typeof(fdc_pm_appealrecord).GetProperties()[0].Name,
            ConditionalType = ConditionalType.Equal,
            FieldValue = "1"
        });
        fdc_pm_appealrecordDb.GetPageList(conModels, page,it => SqlFunc.GetRandom(), OrderByType.Asc);

        //AsQueryable
        fdc_pm_appealrecordDb.AsQueryable().Where(x => true).ToList();

        #endregion

        #region 事务

        // The lambda takes no arguments and returns nothing; whatever it runs is the whole unit of
        // work for that transaction.
        var isSuccess = Db.Ado.UseTran(() =>
        {
        }).IsSuccess;
        #endregion

        #region 新增
        //根据实体新增一条记录
        fdc_pm_appealrecord fdc_pm_appealrecord = new fdc_pm_appealrecord();
        // A new default entity is inserted here and the same instance is reused for the range
        // insert, the identity insert and the builder insert.
        fdc_pm_appealrecordDb.Insert(fdc_pm_appealrecord);

        //插入实体集合
        fdc_pm_appealrecord[] fdc_pm_appealrecordArr = { fdc_pm_appealrecord };
        fdc_pm_appealrecordDb.InsertRange(fdc_pm_appealrecordArr);

        //插入并返回自增列的值，如果没有返回0
        var id=fdc_pm_appealrecordDb.InsertReturnIdentity(fdc_pm_appealrecord);

        //指定列插入
        fdc_pm_appealrecordDb.AsInsertable(fdc_pm_appealrecord).ExecuteCommand();
        #endregion

        #region 更新
        //根据实体更新
        fdc_pm_appealrecord fdc_pm_appealrecordUpdate = new fdc_pm_appealrecord();
        fdc_pm_appealrecordDb.Update(fdc_pm_appealrecordUpdate);

        //根据实体集合
        fdc_pm_appealrecord [] fdc_pm_appealrecord2 = { fdc_pm_appealrecordUpdate };
        fdc_pm_appealrecordDb.UpdateRange(fdc_pm_appealrecord2);

        //指定列更新
        fdc_pm_appealrecordDb.AsUpdateable(fdc_pm_appealrecordUpdate).ExecuteCommand();
        #endregion

        #region 删除
        //根据实体删除
        fdc_pm_appealrecord fdc_pm_appealrecordDelete = new fdc_pm_appealrecord();
        // DeleteById below takes 1, and then the array { 1, 2 }, so rows whose key is 1 or 2 are
        // removed by those calls.
        fdc_pm_appealrecordDb.Delete(fdc_pm_appealrecordDelete);

        //根据主键删除
        fdc_pm_appealrecordDb.DeleteById(1);

        //根据主键集合删除
        fdc_pm_appealrecordDb.DeleteById(new[] { 1, 2});

        //根据条件删除
        fdc_pm_appealrecordDb.Delete(it => false);

        //根据条件删除
        fdc_pm_appealrecordDb.AsDeleteable().Where(it => false).ExecuteCommand();
        #endregion
    }
}

/// <summary>
/// Same sequence again for fdc_pm_appealrecord_b, through the fdc_pm_appealrecord_bDb member that
/// its DbContext base supplies.
/// </summary>
public class fdc_pm_appealrecord_bManager : DbContext<fdc_pm_appealrecord_b>
{
    public void Study()
    {
        #region 查询
        //根据主键查询一条数据
        fdc_pm_appealrecord_bDb.GetById(1);

        //查询全部
        fdc_pm_appealrecord_bDb.GetList();

        //按照条件查询
        fdc_pm_appealrecord_bDb.GetList(it => true);

        //分页
        var page = new PageModel() { PageIndex = 1, PageSize = 2 };
        //无条件查询
        fdc_pm_appealrecord_bDb.GetPageList(it => true, page);
        // With PageIndex 1 and PageSize 2 set on page, the preceding call asks for rows one and
        // two of the unfiltered set.
        Console.Write(page.PageCount);
        //随机排序
        fdc_pm_appealrecord_bDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(page.PageCount);

        //多条件分页查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel()
        {
            FieldName = typeof(fdc_pm_appealrecord_b).GetProperties()[0].Name,
            ConditionalType = ConditionalType.Equal,
            FieldValue = "1"
        });
        // Reuses page from the two earlier paged calls, so PageIndex and PageSize are unchanged,
        // and any count this call writes replaces theirs.
        fdc_pm_appealrecord_bDb.GetPageList(conModels, page,it => SqlFunc.GetRandom(), OrderByType.Asc);

        //AsQueryable
        fdc_pm_appealrecord_bDb.AsQueryable().Where(x => true).ToList();

        #endregion

        #region 事务

        // isSuccess holds the IsSuccess flag of the result UseTran returns for this transaction.
        var isSuccess = Db.Ado.UseTran(() =>
        {
        }).IsSuccess;
        #endregion

        #region 新增
        //根据实体新增一条记录
        fdc_pm_appealrecord_b fdc_pm_appealrecord_b = new fdc_pm_appealrecord_b();
        fdc_pm_appealrecord_bDb.Insert(fdc_pm_appealrecord_b);

        //插入实体集合
        fdc_pm_appealrecord_b[] fdc_pm_appealrecord_bArr = { fdc_pm_appealrecord_b };
        // InsertRange takes the array holding the entity inserted just above, so the same values
        // go in again as a separate row.
        fdc_pm_appealrecord_bDb.InsertRange(fdc_pm_appealrecord_bArr);

        //插入并返回自增列的值，如果没有返回0
        var id=fdc_pm_appealrecord_bDb.InsertReturnIdentity(fdc_pm_appealrecord_b);

        //指定列插入
        fdc_pm_appealrecord_bDb.AsInsertable(fdc_pm_appealrecord_b).ExecuteCommand();
        #endregion

        #region 更新
        //根据实体更新
        fdc_pm_appealrecord_b fdc_pm_appealrecord_bUpdate = new fdc_pm_appealrecord_b();
        // The entity passed to Update is a second new object, separate from the one used for the
        // inserts.
        fdc_pm_appealrecord_bDb.Update(fdc_pm_appealrecord_bUpdate);

        //根据实体集合
        fdc_pm_appealrecord_b [] fdc_pm_appealrecord_b2 = { fdc_pm_appealrecord_bUpdate };
        fdc_pm_appealrecord_bDb.UpdateRange(fdc_pm_appealrecord_b2);

        //指定列更新
        fdc_pm_appealrecord_bDb.AsUpdateable(fdc_pm_appealrecord_bUpdate).ExecuteCommand();
        #endregion

        #region 删除
        //根据实体删除
        fdc_pm_appealrecord_b fdc_pm_appealrecord_bDelete = new fdc_pm_appealrecord_b();
        fdc_pm_appealrecord_bDb.Delete(fdc_pm_appealrecord_bDelete);

        //根据主键删除
        fdc_pm_appealrecord_bDb.DeleteById(1);

        //根据主键集合删除
        fdc_pm_appealrecord_bDb.DeleteById(new[] { 1, 2});

        //根据条件删除
        fdc_pm_appealrecord_bDb.Delete(it => false);

        //根据条件删除
        fdc_pm_appealrecord_bDb.AsDeleteable().Where(it => false).ExecuteCommand();
        #endregion
    }
}

/// <summary>
/// Same sequence for fdc_pm_appealtype through fdc_pm_appealtypeDb; only the entity type differs
/// from the classes above.
/// </summary>
public class fdc_pm_appealtypeManager : DbContext<fdc_pm_appealtype>
{
    public void Study()
    {
        #region 查询
        //根据主键查询一条数据
        fdc_pm_appealtypeDb.GetById(1);

        //查询全部
        fdc_pm_appealtypeDb.GetList();

        //按照条件查询
        fdc_pm_appealtypeDb.GetList(it => true);

        //分页
        var page = new PageModel() { PageIndex = 1, PageSize = 2 };
        //无条件查询
        fdc_pm_appealtypeDb.GetPageList(it => true, page);
        // Console.Write sends PageCount to standard output as it stands after the unfiltered paged
        // query.
        Console.Write(page.PageCount);
        //随机排序
        fdc_pm_appealtypeDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(page.PageCount);

        //多条件分页查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        // The condition uses the reflected name of the first public property of fdc_pm_appealtype,
        // compared for equality against the string "1".
        conModels.Add(new ConditionalModel()
        {
            FieldName = typeof(fdc_pm_appealtype).GetProperties()[0].Name,
            ConditionalType = ConditionalType.Equal,
            FieldValue = "1"
        });
        fdc_pm_appealtypeDb.GetPageList(conModels, page,it => SqlFunc.GetRandom(), OrderByType.Asc);

        //AsQueryable
        fdc_pm_appealtypeDb.AsQueryable().Where(x => true).ToList();

        #endregion

        #region 事务

        var isSuccess = Db.Ado.UseTran(() =>
        {
        }).IsSuccess;
        #endregion

        #region 新增
        //根据实体新增一条记录
        fdc_pm_appealtype fdc_pm_appealtype = new fdc_pm_appealtype();
        // Insert receives a default-constructed fdc_pm_appealtype, so every mapped column gets its
        // property's default value.
        fdc_pm_appealtypeDb.Insert(fdc_pm_appealtype);

        //插入实体集合
        fdc_pm_appealtype[] fdc_pm_appealtypeArr = { fdc_pm_appealtype };
        fdc_pm_appealtypeDb.InsertRange(fdc_pm_appealtypeArr);

        //插入并返回自增列的值，如果没有返回0
        var id=fdc_pm_appealtypeDb.InsertReturnIdentity(fdc_pm_appealtype);

        //指定列插入
        fdc_pm_appealtypeDb.AsInsertable(fdc_pm_appealtype).ExecuteCommand();
        #endregion

        #region 更新
        //根据实体更新
        fdc_pm_appealtype fdc_pm_appealtypeUpdate = new fdc_pm_appealtype();
        // Update is keyed on the primary key values of a new object, so it can affect only a row
        // whose key equals those defaults.
        fdc_pm_appealtypeDb.Update(fdc_pm_appealtypeUpdate);

        //根据实体集合
        fdc_pm_appealtype [] fdc_pm_appealtype2 = { fdc_pm_appealtypeUpdate };
        fdc_pm_appealtypeDb.UpdateRange(fdc_pm_appealtype2);

        //指定列更新
        fdc_pm_appealtypeDb.AsUpdateable(fdc_pm_appealtypeUpdate).ExecuteCommand();
        #endregion

        #region 删除
        //根据实体删除
        fdc_pm_appealtype fdc_pm_appealtypeDelete = new fdc_pm_appealtype();
        fdc_pm_appealtypeDb.Delete(fdc_pm_appealtypeDelete);

        //根据主键删除
        fdc_pm_appealtypeDb.DeleteById(1);

        //根据主键集合删除
        fdc_pm_appealtypeDb.DeleteById(new[] { 1, 2});

        //根据条件删除
        fdc_pm_appealtypeDb.Delete(it => false);

        //根据条件删除
        fdc_pm_appealtypeDb.AsDeleteable().Where(it => false).ExecuteCommand();
        #endregion
    }
}

/// <summary>
/// Same sequence for fdc_pm_billitemaccount through fdc_pm_billitemaccountDb and the shared Db
/// client of its DbContext base.
/// </summary>
public class fdc_pm_billitemaccountManager : DbContext<fdc_pm_billitemaccount>
{
    public void Study()
    {
        #region 查询
        //根据主键查询一条数据
        fdc_pm_billitemaccountDb.GetById(1);

        //查询全部
        fdc_pm_billitemaccountDb.GetList();

        //按照条件查询
        fdc_pm_billitemaccountDb.GetList(it => true);

        //分页
        var page = new PageModel() { PageIndex = 1, PageSize = 2 };
        //无条件查询
        fdc_pm_billitemaccountDb.GetPageList(it => true, page);
        // Reflects the PageCount set by the paged query with the always-true predicate, at page 1
        // with two rows per page.
        Console.Write(page.PageCount);
        //随机排序
        fdc_pm_billitemaccountDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(page.PageCount);

        //多条件分页查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel()
        {
            FieldName = typeof(fdc_pm_billitemaccount).GetProperties()[0].Name,
            ConditionalType = ConditionalType.Equal,
            FieldValue = "1"
        });
        // Pairs the equality condition built above with SqlFunc.GetRandom ordering, so repeated
        // runs can return a different order among matching rows.
        fdc_pm_billitemaccountDb.GetPageList(conModels, page,it => SqlFunc.GetRandom(), OrderByType.Asc);

        //AsQueryable
        fdc_pm_billitemaccountDb.AsQueryable().Where(x => true).ToList();

        #endregion

        #region 事务

        // UseTran wraps the empty lambda in a transaction on the Db client and returns a result
        // whose IsSuccess is read here.
        var isSuccess = Db.Ado.UseTran(() =>
        {
        }).IsSuccess;
        #endregion

        #region 新增
        //根据实体新增一条记录
        fdc_pm_billitemaccount fdc_pm_billitemaccount = new fdc_pm_billitemaccount();
        // The inserts below all reuse this one default-constructed instance rather than building
        // new ones.
        fdc_pm_billitemaccountDb.Insert(fdc_pm_billitemaccount);

        //插入实体集合
        fdc_pm_billitemaccount[] fdc_pm_billitemaccountArr = { fdc_pm_billitemaccount };
        fdc_pm_billitemaccountDb.InsertRange(fdc_pm_billitemaccountArr);

        //插入并返回自增列的值，如果没有返回0
        var id=fdc_pm_billitemaccountDb.InsertReturnIdentity(fdc_pm_billitemaccount);

        //指定列插入
        fdc_pm_billitemaccountDb.AsInsertable(fdc_pm_billitemaccount).ExecuteCommand();
        #endregion

        #region 更新
        //根据实体更新
        fdc_pm_billitemaccount fdc_pm_billitemaccountUpdate = new fdc_pm_billitemaccount();
        fdc_pm_billitemaccountDb.Update(fdc_pm_billitemaccountUpdate);

        //根据实体集合
        fdc_pm_billitemaccount [] fdc_pm_billitemaccount2 = { fdc_pm_billitemaccountUpdate };
        fdc_pm_billitemaccountDb.UpdateRange(fdc_pm_billitemaccount2);

        //指定列更新
        fdc_pm_billitemaccountDb.AsUpdateable(fdc_pm_billitemaccountUpdate).ExecuteCommand();
        #endregion

        #region 删除
        //根据实体删除
        fdc_pm_billitemaccount fdc_pm_billitemaccountDelete = new fdc_pm_billitemaccount();
        // Removes the row matching a new instance's default key values, before the removals by id
        // 1 and by ids 1 and 2.
        fdc_pm_billitemaccountDb.Delete(fdc_pm_billitemaccountDelete);

        //根据主键删除
        fdc_pm_billitemaccountDb.DeleteById(1);

        //根据主键集合删除
        fdc_pm_billitemaccountDb.DeleteById(new[] { 1, 2});

        //根据条件删除
        fdc_pm_billitemaccountDb.Delete(it => false);

        //根据条件删除
        fdc_pm_billitemaccountDb.AsDeleteable().Where(it => false).ExecuteCommand();
        #endregion
    }
}

/// <summary>
/// Same sequence for fdc_pm_billsitem through fdc_pm_billsitemDb; no state crosses between this and
/// the other manager classes.
/// </summary>
public class fdc_pm_billsitemManager : DbContext<fdc_pm_billsitem>
{
    public void Study()
    {
        #region 查询
        //根据主键查询一条数据
        fdc_pm_billsitemDb.GetById(1);

        //查询全部
        fdc_pm_billsitemDb.GetList();

        //按照条件查询
        fdc_pm_billsitemDb.GetList(it => true);

        //分页
        var page = new PageModel() { PageIndex = 1, PageSize = 2 };
        //无条件查询
        fdc_pm_billsitemDb.GetPageList(it => true, page);
        Console.Write(page.PageCount);
        //随机排序
        fdc_pm_billsitemDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        // Prints the value the random-order paged query stored in page, without a newline
        // separating it from the previous print.
        Console.Write(page.PageCount);

        //多条件分页查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel()
        {
            FieldName = typeof(fdc_pm_billsitem).GetProperties()[0].Name,
            ConditionalType = ConditionalType.Equal,
            FieldValue = "1"
        });
        fdc_pm_billsitemDb.GetPageList(conModels, page,it => SqlFunc.GetRandom(), OrderByType.Asc);

        //AsQueryable
        fdc_pm_billsitemDb.AsQueryable().Where(x => true).ToList();

        #endregion

        #region 事务

        var isSuccess = Db.Ado.UseTran(() =>
        {
        }).IsSuccess;
        #endregion

        #region 新增
        //根据实体新增一条记录
        fdc_pm_billsitem fdc_pm_billsitem = new fdc_pm_billsitem();
        // Inserts one fdc_pm_billsitem whose properties are all at their defaults.
        fdc_pm_billsitemDb.Insert(fdc_pm_billsitem);

        //插入实体集合
        fdc_pm_billsitem[] fdc_pm_billsitemArr = { fdc_pm_billsitem };
        fdc_pm_billsitemDb.InsertRange(fdc_pm_billsitemArr);

        //插入并返回自增列的值，如果没有返回0
        var id=fdc_pm_billsitemDb.InsertReturnIdentity(fdc_pm_billsitem);

        //指定列插入
        fdc_pm_billsitemDb.AsInsertable(fdc_pm_billsitem).ExecuteCommand();
        #endregion

        #region 更新
        //根据实体更新
        fdc_pm_billsitem fdc_pm_billsitemUpdate = new fdc_pm_billsitem();
        // Updates by primary key using a fresh default object, distinct from the inserted one.
        fdc_pm_billsitemDb.Update(fdc_pm_billsitemUpdate);

        //根据实体集合
        fdc_pm_billsitem [] fdc_pm_billsitem2 = { fdc_pm_billsitemUpdate };
        fdc_pm_billsitemDb.UpdateRange(fdc_pm_billsitem2);

        //指定列更新
        fdc_pm_billsitemDb.AsUpdateable(fdc_pm_billsitemUpdate).ExecuteCommand();
        #endregion

        #region 删除
        //根据实体删除
        fdc_pm_billsitem fdc_pm_billsitemDelete = new fdc_pm_billsitem();
        // The predicate deletes that follow use false, so they remove nothing; only this call and
        // the two DeleteById calls can remove rows.
        fdc_pm_billsitemDb.Delete(fdc_pm_billsitemDelete);

        //根据主键删除
        fdc_pm_billsitemDb.DeleteById(1);

        //根据主键集合删除
        fdc_pm_billsitemDb.DeleteById(new[] { 1, 2});

        //根据条件删除
        fdc_pm_billsitemDb.Delete(it => false);

        //根据条件删除
        fdc_pm_billsitemDb.AsDeleteable().Where(it => false).ExecuteCommand();
        #endregion
    }
}

/// <summary>
/// Last repeat of the sequence, for fdc_pm_billsitemstand through fdc_pm_billsitemstandDb from its
/// DbContext base.
/// </summary>
public class fdc_pm_billsitemstandManager : DbContext<fdc_pm_billsitemstand>
{
    public void Study()
    {
        #region 查询
        //根据主键查询一条数据
        fdc_pm_billsitemstandDb.GetById(1);

        //查询全部
        fdc_pm_billsitemstandDb.GetList();

        //按照条件查询
        fdc_pm_billsitemstandDb.GetList(it => true);

        //分页
        var page = new PageModel() { PageIndex = 1, PageSize = 2 };
        //无条件查询
        fdc_pm_billsitemstandDb.GetPageList(it => true, page);
        // page starts with PageIndex 1 and PageSize 2, and this prints what the first paged query
        // wrote into it.
        Console.Write(page.PageCount);
        //随机排序
        fdc_pm_billsitemstandDb.GetPageList(it => true, page, it => SqlFunc.GetRandom(), OrderByType.Asc);
        Console.Write(page.PageCount);

        //多条件分页查询
        List<IConditionalModel> conModels = new List<IConditionalModel>();
        conModels.Add(new ConditionalModel()
        {
            FieldName = typeof(fdc_pm_billsitemstand).GetProperties()[0].Name,
            ConditionalType = ConditionalType.Equal,
            FieldValue = "1"
        });
        // The single condition targets the first reflected property of fdc_pm_billsitemstand,
        // matching the value "1".
        fdc_pm_billsitemstandDb.GetPageList(conModels, page,it => SqlFunc.GetRandom(), OrderByType.Asc);

        //AsQueryable
        fdc_pm_billsitemstandDb.AsQueryable().Where(x => true).ToList();

        #endregion

        #region 事务

        // The transaction runs whatever the lambda contains, and its IsSuccess flag is stored in
        // isSuccess.
        var isSuccess = Db.Ado.UseTran(() =>
        {
        }).IsSuccess;
        #endregion

        #region 新增
        //根据实体新增一条记录
        fdc_pm_billsitemstand fdc_pm_billsitemstand = new fdc_pm_billsitemstand();
        // The same default entity goes into Insert and then into the range, identity and builder
        // inserts that follow.
        fdc_pm_billsitemstandDb.Insert(fdc_pm_billsitemstand);

        //插入实体集合
        fdc_pm_billsitemstand[] fdc_pm_billsitemstandArr = { fdc_pm_billsitemstand };
        fdc_pm_billsitemstandDb.InsertRange(fdc_pm_billsitemstandArr);

        //插入并返回自增列的值，如果没有返回0
        var id=fdc_pm_billsitemstandDb.InsertReturnIdentity(fdc_pm_billsitemstand);

        //指定列插入
        fdc_pm_billsitemstandDb.AsInsertable(fdc_pm_billsitemstand).ExecuteCommand();
        #endregion

        #region 更新
        //根据实体更新
        fdc_pm_billsitemstand fdc_pm_billsitemstandUpdate = new fdc_pm_billsitemstand();
        fdc_pm_billsitemstandDb.Update(fdc_pm_billsitemstandUpdate);

        //根据实体集合
        fdc_pm_billsitemstand [] fdc_pm_billsitemstand2 = { fdc_pm_billsitemstandUpdate };
        fdc_pm_billsitemstandDb.UpdateRange(fdc_pm_billsitemstand2);

        //指定列更新
        fdc_pm_billsitemstandDb.AsUpdateable(fdc_pm_billsitemstandUpdate).ExecuteCommand();
        #endregion

        #region 删除
        //根据实体删除
        fdc_pm_billsitemstand fdc_pm_billsitemstandDelete = new fdc_pm_billsitemstand();
        // Deletes by the default key values of a new object; afterwards ids 1, then 1 and 2, are
        // removed by key.
        fdc_pm_billsitemstandDb.Delete(fdc_pm_billsitemstandDelete);

        //根据主键删除
        fdc_pm_billsitemstandDb.DeleteById(1);

        //根据主键集合删除
        fdc_pm_billsitemstandDb.DeleteById(new[] { 1, 2});

        //根据条件删除
        fdc_pm_billsitemstandDb.Delete(it => false);

        //根据条件删除
        fdc_pm_billsitemstandDb.AsDeleteable().Where(it => false).ExecuteCommand();
        #endregion
    }
}
