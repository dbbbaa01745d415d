/*
 * SqlSugar entity for the fdc_pm_revfare_del table, keyed by a database-numbered integer id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_pm_revfare_del
    /// </summary>
    public class fdc_pm_revfare_del
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
