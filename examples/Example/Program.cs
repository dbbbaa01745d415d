using System;
using System.IO;
using PMS.NetCore.BusinessCore;

namespace Example
{
    /// <summary>
    /// The database host's part: makes the tables from schema.sql, runs the depts manager's
    /// Study() and prints the rows that GetList() then returns.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var manager = new deptsManager();
            manager.Db.Ado.ExecuteCommand(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql")));
            manager.Study();
            foreach (var dept in manager.GetList())
            {
                Console.WriteLine("depts row: id=" + dept.id);
            }
        }
    }
}
