/*
 * Models an SqlSugar entity with one identity integer column serving as key.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_pm_meterrecord_total
    /// </summary>
    public class fdc_pm_meterrecord_total
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
