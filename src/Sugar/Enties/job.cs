/*
 * SqlSugar entity for the job table, keyed by database-numbered id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// job
    /// </summary>
    public class job
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
