/*
 * SqlSugar entity for the inventoryclass table, keyed by a database-numbered integer id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// inventoryclass
    /// </summary>
    public class inventoryclass
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
