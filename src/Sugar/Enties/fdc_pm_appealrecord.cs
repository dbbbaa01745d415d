/*
 * Maps an SqlSugar entity whose sole property is a database-assigned integer key.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_pm_appealrecord
    /// </summary>
    public class fdc_pm_appealrecord
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
