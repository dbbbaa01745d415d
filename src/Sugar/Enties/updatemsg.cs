/*
 * SqlSugar entity for the updatemsg table, keyed by a database-numbered integer id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// updatemsg
    /// </summary>
    public class updatemsg
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
