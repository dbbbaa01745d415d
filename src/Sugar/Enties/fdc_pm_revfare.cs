/*
 * SqlSugar entity for the fdc_pm_revfare table, keyed by a database-numbered integer id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_pm_revfare
    /// </summary>
    public class fdc_pm_revfare
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
