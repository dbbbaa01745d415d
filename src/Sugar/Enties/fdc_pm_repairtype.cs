/*
 * SqlSugar entity for the fdc_pm_repairtype table, keyed by a database-numbered integer id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_pm_repairtype
    /// </summary>
    public class fdc_pm_repairtype
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
