/*
 * SqlSugar entity for the maxbillcode table, keyed by a database-numbered integer id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// maxbillcode
    /// </summary>
    public class maxbillcode
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
