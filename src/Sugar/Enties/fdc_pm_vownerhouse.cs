/*
 * SqlSugar entity for the fdc_pm_vownerhouse table, keyed by a database-numbered integer id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_pm_vownerhouse
    /// </summary>
    public class fdc_pm_vownerhouse
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
