/*
 * SqlSugar entity for the fdc_pm_securityevent table, whose integer key id the database assigns.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_pm_securityevent
    /// </summary>
    public class fdc_pm_securityevent
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
