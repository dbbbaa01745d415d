// Stand-in for the SqlSugar ORM, which no registry here serves: table access for one entity,
// built as SQLite statements. Table = the class name, columns = its public properties, key and
// identity from SugarColumn.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace SqlSugar
{
    public class SimpleClient<T> where T : class, new()
    {
        private readonly SqlSugarClient client;

        public SimpleClient(SqlSugarClient client)
        {
            this.client = client;
        }

        /// <summary>The row with that key, null when there is none.</summary>
        public T GetById(object id)
        {
            var parameters = new List<SugarParameter>();
            return Select(Table<T>.Key + " = " + SqlBuilder.Param(parameters, id), parameters, "").FirstOrDefault();
        }

        public List<T> GetList()
        {
            return Select("1=1", new List<SugarParameter>(), "");
        }

        public List<T> GetList(Expression<Func<T, bool>> whereExpression)
        {
            var parameters = new List<SugarParameter>();
            return Select(SqlBuilder.Where(whereExpression, parameters), parameters, "");
        }

        public List<T> GetPageList(Expression<Func<T, bool>> whereExpression, PageModel page)
        {
            return GetPageList(whereExpression, page, null);
        }

        public List<T> GetPageList(Expression<Func<T, bool>> whereExpression, PageModel page, Expression<Func<T, object>> orderByExpression, OrderByType orderByType = OrderByType.Asc)
        {
            var parameters = new List<SugarParameter>();
            return Page(SqlBuilder.Where(whereExpression, parameters), parameters, page, orderByExpression, orderByType);
        }

        /// <summary>Each Equal model is FieldName = FieldValue; several are joined by AND.</summary>
        public List<T> GetPageList(List<IConditionalModel> conditionalList, PageModel page, Expression<Func<T, object>> orderByExpression, OrderByType orderByType = OrderByType.Asc)
        {
            var parameters = new List<SugarParameter>();
            var where = string.Join(" AND ", new[] { "1=1" }.Concat(conditionalList.Cast<ConditionalModel>()
                .Select(model => SqlBuilder.Quote(model.FieldName) + " = " + SqlBuilder.Param(parameters, model.FieldValue))));
            return Page(where, parameters, page, orderByExpression, orderByType);
        }

        public Queryable<T> AsQueryable()
        {
            return new Queryable<T>(this);
        }

        public bool Insert(T insertObj)
        {
            return AsInsertable(insertObj).ExecuteCommand() > 0;
        }

        /// <summary>
        /// This stub runs one INSERT per object and reports success if any row went in. SqlSugar's
        /// InsertRange instead hands the whole list to a single Insertable.
        /// </summary>
        public bool InsertRange(IEnumerable<T> insertObjs)
        {
            return insertObjs.Sum(insertObj => AsInsertable(insertObj).ExecuteCommand()) > 0;
        }

        /// <summary>Inserts the row and returns the key that the database gave it.</summary>
        public int InsertReturnIdentity(T insertObj)
        {
            var parameters = new List<SugarParameter>();
            return client.Ado.Run(Table<T>.Insert(insertObj, parameters), parameters.ToArray(), command =>
            {
                command.ExecuteNonQuery();
                command.CommandText = "SELECT last_insert_rowid()";
                return Convert.ToInt32(command.ExecuteScalar());
            });
        }

        public Insertable<T> AsInsertable(T insertObj)
        {
            return new Insertable<T>(client, insertObj);
        }

        public bool Update(T updateObj)
        {
            return AsUpdateable(updateObj).ExecuteCommand() > 0;
        }

        public bool UpdateRange(IEnumerable<T> updateObjs)
        {
            return updateObjs.Sum(updateObj => AsUpdateable(updateObj).ExecuteCommand()) > 0;
        }

        public Updateable<T> AsUpdateable(T updateObj)
        {
            return new Updateable<T>(client, updateObj);
        }

        /// <summary>Deletes the row that the entity's key matches.</summary>
        public bool Delete(T deleteObj)
        {
            return DeleteById(Table<T>.KeyProperty.GetValue(deleteObj));
        }

        public bool Delete(Expression<Func<T, bool>> whereExpression)
        {
            return AsDeleteable().Where(whereExpression).ExecuteCommand() > 0;
        }

        /// <summary>Deletes by one key, or by each key of an array.</summary>
        public bool DeleteById(object id)
        {
            var ids = id is IEnumerable keys && !(id is string) ? keys.Cast<object>().ToArray() : new[] { id };
            return AsDeleteable().In(ids).ExecuteCommand() > 0;
        }

        public Deleteable<T> AsDeleteable()
        {
            return new Deleteable<T>(client);
        }

        internal List<T> Select(string where, List<SugarParameter> parameters, string tail)
        {
            var sql = "SELECT * FROM " + Table<T>.Name + " WHERE " + where + tail;
            return client.Ado.Run(sql, parameters.ToArray(), AdoProvider.Read<T>);
        }

        /// <summary>One page of rows; PageIndex counts from 1 and PageCount is set to the number of pages.</summary>
        private List<T> Page(string where, List<SugarParameter> parameters, PageModel page, Expression<Func<T, object>> orderByExpression, OrderByType orderByType)
        {
            var count = client.Ado.Run("SELECT COUNT(*) FROM " + Table<T>.Name + " WHERE " + where, parameters.ToArray(), command => Convert.ToInt32(command.ExecuteScalar()));
            page.PageCount = (count + page.PageSize - 1) / page.PageSize;
            var orderBy = orderByExpression == null ? "" : " ORDER BY " + SqlBuilder.Column(orderByExpression.Body) + (orderByType == OrderByType.Desc ? " DESC" : " ASC");
            var tail = orderBy + " LIMIT " + SqlBuilder.Param(parameters, page.PageSize) + " OFFSET " + SqlBuilder.Param(parameters, (page.PageIndex - 1) * page.PageSize);
            return Select(where, parameters, tail);
        }
    }

    public class Queryable<T> where T : class, new()
    {
        private readonly SimpleClient<T> table;
        private readonly List<SugarParameter> parameters = new List<SugarParameter>();
        private string where = "1=1";

        internal Queryable(SimpleClient<T> table)
        {
            this.table = table;
        }

        public Queryable<T> Where(Expression<Func<T, bool>> whereExpression)
        {
            where += " AND " + SqlBuilder.Where(whereExpression, parameters);
            return this;
        }

        public List<T> ToList()
        {
            return table.Select(where, parameters, "");
        }
    }

    public class Insertable<T> where T : class, new()
    {
        private readonly SqlSugarClient client;
        private readonly T insertObj;

        internal Insertable(SqlSugarClient client, T insertObj)
        {
            this.client = client;
            this.insertObj = insertObj;
        }

        public int ExecuteCommand()
        {
            var parameters = new List<SugarParameter>();
            return client.Ado.Run(Table<T>.Insert(insertObj, parameters), parameters.ToArray(), command => command.ExecuteNonQuery());
        }
    }

    public class Updateable<T> where T : class, new()
    {
        private readonly SqlSugarClient client;
        private readonly T updateObj;

        internal Updateable(SqlSugarClient client, T updateObj)
        {
            this.client = client;
            this.updateObj = updateObj;
        }

        /// <summary>Writes every non-key column of the row that the key matches.</summary>
        public int ExecuteCommand()
        {
            var parameters = new List<SugarParameter>();
            var columns = Table<T>.Columns.Where(p => p != Table<T>.KeyProperty).ToList();
            var set = columns.Count == 0
                ? Table<T>.Key + " = " + Table<T>.Key
                : string.Join(", ", columns.Select(p => SqlBuilder.Quote(p.Name) + " = " + SqlBuilder.Param(parameters, p.GetValue(updateObj))));
            var sql = "UPDATE " + Table<T>.Name + " SET " + set + " WHERE " + Table<T>.Key + " = " + SqlBuilder.Param(parameters, Table<T>.KeyProperty.GetValue(updateObj));
            return client.Ado.Run(sql, parameters.ToArray(), command => command.ExecuteNonQuery());
        }
    }

    public class Deleteable<T> where T : class, new()
    {
        private readonly SqlSugarClient client;
        private readonly List<SugarParameter> parameters = new List<SugarParameter>();
        private readonly List<string> conditions = new List<string>();

        internal Deleteable(SqlSugarClient client)
        {
            this.client = client;
        }

        public Deleteable<T> Where(Expression<Func<T, bool>> whereExpression)
        {
            conditions.Add(SqlBuilder.Where(whereExpression, parameters));
            return this;
        }

        /// <summary>The rows whose key is one of these.</summary>
        public Deleteable<T> In(object[] primaryKeyValues)
        {
            conditions.Add(Table<T>.Key + " IN (" + string.Join(", ", primaryKeyValues.Select(id => SqlBuilder.Param(parameters, id))) + ")");
            return this;
        }

        public int ExecuteCommand()
        {
            var sql = "DELETE FROM " + Table<T>.Name + " WHERE " + string.Join(" AND ", conditions);
            return client.Ado.Run(sql, parameters.ToArray(), command => command.ExecuteNonQuery());
        }
    }

    /// <summary>The table of an entity: its name, columns and key.</summary>
    internal static class Table<T>
    {
        internal static readonly string Name = SqlBuilder.Quote(typeof(T).Name);
        internal static readonly PropertyInfo[] Columns = typeof(T).GetProperties();
        internal static readonly PropertyInfo KeyProperty = Columns.FirstOrDefault(p => p.GetCustomAttribute<SugarColumn>()?.IsPrimaryKey == true);
        internal static readonly string Key = SqlBuilder.Quote(KeyProperty?.Name);

        /// <summary>Identity columns are left to the database; with no other column a row of defaults goes in.</summary>
        internal static string Insert(T insertObj, List<SugarParameter> parameters)
        {
            var columns = Columns.Where(p => p.GetCustomAttribute<SugarColumn>()?.IsIdentity != true).ToList();
            if (columns.Count == 0) return "INSERT INTO " + Name + " DEFAULT VALUES";
            return "INSERT INTO " + Name + " (" + string.Join(", ", columns.Select(p => SqlBuilder.Quote(p.Name)))
                + ") VALUES (" + string.Join(", ", columns.Select(p => SqlBuilder.Param(parameters, p.GetValue(insertObj)))) + ")";
        }
    }
}
