/*
 * SqlSugar entity for the vendor table, keyed by database-numbered id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// vendor
    /// </summary>
    public class vendor
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
