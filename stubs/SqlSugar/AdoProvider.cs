// Stand-in for the SqlSugar ORM, which no registry here serves: runs SQL on SQLite through
// Microsoft.Data.Sqlite.
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlSugar
{
    public class AdoProvider
    {
        private readonly SqlSugarClient client;
        private SqliteConnection connection;
        private SqliteTransaction transaction;

        internal AdoProvider(SqlSugarClient client)
        {
            this.client = client;
        }

        /// <summary>
        /// Runs every statement of the action on one connection and transaction: commits when it
        /// returns, rolls back and reports the exception when it throws.
        /// </summary>
        public DbResult UseTran(Action action, Action<Exception> errorCallBack = null)
        {
            var result = new DbResult();
            connection = Open();
            transaction = connection.BeginTransaction();
            try
            {
                action();
                transaction.Commit();
                result.IsSuccess = true;
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                result.ErrorException = ex;
                errorCallBack?.Invoke(ex);
            }
            finally
            {
                transaction.Dispose();
                transaction = null;
                connection.Dispose();
                connection = null;
            }
            return result;
        }

        /// <summary>
        /// Rows of a SQL Server query: an entity T gets same-named columns, T = object gets each
        /// row as an ExpandoObject. Parameters are an anonymous object or SugarParameters.
        /// </summary>
        public List<T> SqlQuery<T>(string sql, object parameters = null)
        {
            return Run(ToSqlite(sql), ToParameters(parameters), Read<T>);
        }

        /// <summary>The first column of the first row, empty when there is none or it is null.</summary>
        public string GetString(string sql)
        {
            return Run(ToSqlite(sql), new SugarParameter[0], command => Convert.ToString(command.ExecuteScalar(), CultureInfo.InvariantCulture));
        }

        public int ExecuteCommand(string sql, params SugarParameter[] parameters)
        {
            return Run(ToSqlite(sql), parameters, command => command.ExecuteNonQuery());
        }

        /// <summary>
        /// Maps the SQL Server forms that the project's SQL uses and SQLite lacks. SQL Server's
        /// isnull gives the fallback the type of its first argument, a text column in the one
        /// isnull that the project has, so the fallback is cast to text.
        /// </summary>
        private static string ToSqlite(string sql)
        {
            sql = Regex.Replace(sql, @"\bisnull\s*\(([^,()]+),([^()]+)\)", "ifnull($1, CAST($2 AS TEXT))", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"\bdbo\.", string.Empty, RegexOptions.IgnoreCase);
        }

        private static SugarParameter[] ToParameters(object parameters)
        {
            if (parameters == null) return new SugarParameter[0];
            if (parameters is IEnumerable<SugarParameter> list) return list.ToArray();
            return parameters.GetType().GetProperties()
                .Select(p => new SugarParameter("@" + p.Name, p.GetValue(parameters))).ToArray();
        }

        /// <summary>
        /// Logs and runs one statement: inside UseTran on its connection and transaction, else on
        /// a connection opened for it and closed after it.
        /// </summary>
        internal TResult Run<TResult>(string sql, SugarParameter[] parameters, Func<SqliteCommand, TResult> execute)
        {
            client.Aop.OnLogExecuting?.Invoke(sql, parameters);
            var conn = connection ?? Open();
            try
            {
                using (var command = conn.CreateCommand())
                {
                    command.CommandText = sql;
                    command.Transaction = transaction;
                    foreach (var parameter in parameters)
                    {
                        command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value ?? DBNull.Value);
                    }
                    return execute(command);
                }
            }
            finally
            {
                if (connection == null) conn.Dispose();
            }
        }

        internal static List<T> Read<T>(SqliteCommand command)
        {
            var rows = new List<T>();
            using (var reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    if (typeof(T) == typeof(object))
                    {
                        IDictionary<string, object> row = new ExpandoObject();
                        for (var i = 0; i < reader.FieldCount; i++)
                        {
                            row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                        }
                        rows.Add((T)(object)row);
                        continue;
                    }
                    var entity = Activator.CreateInstance<T>();
                    for (var i = 0; i < reader.FieldCount; i++)
                    {
                        var property = typeof(T).GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                        if (property == null || reader.IsDBNull(i)) continue;
                        var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                        property.SetValue(entity, Convert.ChangeType(reader.GetValue(i), type, CultureInfo.InvariantCulture));
                    }
                    rows.Add(entity);
                }
            }
            return rows;
        }

        private SqliteConnection Open()
        {
            var conn = new SqliteConnection(client.Config.ConnectionString);
            conn.Open();
            return conn;
        }
    }
}
