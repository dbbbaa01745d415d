/*
 * Declares an SqlSugar entity whose only column is an identity primary key.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_pm_devicemainplaney_b
    /// </summary>
    public class fdc_pm_devicemainplaney_b
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
