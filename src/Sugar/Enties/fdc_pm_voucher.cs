/*
 * SqlSugar entity for the fdc_pm_voucher table, keyed by a database-numbered integer id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_pm_voucher
    /// </summary>
    public class fdc_pm_voucher
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
