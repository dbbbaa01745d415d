/*
 * SqlSugar entity for the rdrecord table, keyed by a database-numbered integer id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// rdrecord
    /// </summary>
    public class rdrecord
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
