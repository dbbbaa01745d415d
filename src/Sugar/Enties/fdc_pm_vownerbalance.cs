/*
 * SqlSugar entity for the fdc_pm_vownerbalance table, whose integer key id the database assigns.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_pm_vownerbalance
    /// </summary>
    public class fdc_pm_vownerbalance
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
