using System;
using System.IO;
using Microsoft.Data.Sqlite;
using PMS.NetCore.BusinessCore;
using Utils;
using Xunit;

// Every test uses the one database that appsettings.json names.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BusinessCore.Tests
{
    internal static class Database
    {
        /// <summary>Deletes the configured database file and makes its tables anew from schema.sql.</summary>
        internal static void Fresh()
        {
            SqliteConnection.ClearAllPools();
            File.Delete(new SqliteConnectionStringBuilder(AppSettingsHelper.Configuration["AppSettings:ConnectionString"]).DataSource);
            new deptsManager().Db.Ado.ExecuteCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
        }
    }
}
