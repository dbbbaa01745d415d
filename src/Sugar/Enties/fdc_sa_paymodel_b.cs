/*
 * SqlSugar entity for the fdc_sa_paymodel_b table, keyed by a database-numbered integer id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_sa_paymodel_b
    /// </summary>
    public class fdc_sa_paymodel_b
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
