/*
 * SqlSugar entity for the fdc_pm_revfare_b_bak table, whose integer key id the database assigns.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_pm_revfare_b_bak
    /// </summary>
    public class fdc_pm_revfare_b_bak
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
