/*
 * Models an SqlSugar entity with one identity integer column serving as key.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_pm_devicemainplaney
    /// </summary>
    public class fdc_pm_devicemainplaney
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
