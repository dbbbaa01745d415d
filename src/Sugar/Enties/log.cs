/*
 * SqlSugar entity for the log table, keyed by database-numbered id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// log
    /// </summary>
    public class log
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
