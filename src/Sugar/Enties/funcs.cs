/*
 * SqlSugar entity for funcs rows: a database-numbered id key plus a FuncID string column.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// funcs
    /// </summary>
    public class funcs
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public string FuncID { get; set; }
    }
}
