/*
 * SqlSugar entity for the message table, keyed by database-numbered id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// message
    /// </summary>
    public class message
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
