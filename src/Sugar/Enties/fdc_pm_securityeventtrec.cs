/*
 * SqlSugar entity for the fdc_pm_securityeventtrec table, whose integer key id the database
 * assigns.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_pm_securityeventtrec
    /// </summary>
    public class fdc_pm_securityeventtrec
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
