/*
 * SqlSugar entity for printfile rows: a database-numbered id key and a printid string column.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// printfile
    /// </summary>
    public class printfile
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public string printid { get; set; }
    }
}
