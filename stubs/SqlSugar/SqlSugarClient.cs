// Stand-in for the SqlSugar ORM, which no registry here serves. Whatever DbType is configured,
// every statement runs on the SQLite database that the connection string names.
using System;
using System.Text.Json;

namespace SqlSugar
{
    public enum DbType { SqlServer }

    public enum InitKeyType { Attribute }

    public class ConnectionConfig
    {
        public string ConnectionString { get; set; }
        public DbType DbType { get; set; }
        public bool IsAutoCloseConnection { get; set; }
        public InitKeyType InitKeyType { get; set; }
    }

    public class SqlSugarClient
    {
        public SqlSugarClient(ConnectionConfig config)
        {
            Config = config;
            Ado = new AdoProvider(this);
        }

        internal ConnectionConfig Config { get; }

        public AdoProvider Ado { get; }

        public AopProvider Aop { get; } = new AopProvider();

        public Utilities Utilities { get; } = new Utilities();
    }

    public class AopProvider
    {
        /// <summary>Called with each statement and its parameters before it runs.</summary>
        public Action<string, SugarParameter[]> OnLogExecuting { get; set; }
    }

    public class Utilities
    {
        public string SerializeObject(object value)
        {
            return JsonSerializer.Serialize(value);
        }
    }
}
