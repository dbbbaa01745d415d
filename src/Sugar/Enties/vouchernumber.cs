/*
 * SqlSugar entity for the vouchernumber table, keyed by a database-numbered integer id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// vouchernumber
    /// </summary>
    public class vouchernumber
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
