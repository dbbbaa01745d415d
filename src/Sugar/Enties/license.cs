/*
 * SqlSugar entity for the license table, keyed by database-numbered id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// license
    /// </summary>
    public class license
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
