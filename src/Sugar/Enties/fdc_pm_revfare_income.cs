/*
 * SqlSugar entity for the fdc_pm_revfare_income table, whose integer key id the database assigns.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_pm_revfare_income
    /// </summary>
    public class fdc_pm_revfare_income
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
