/*
 * Models an SqlSugar entity with one identity integer column serving as key.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_pm_housebillsitemstand
    /// </summary>
    public class fdc_pm_housebillsitemstand
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
