/*
 * SqlSugar entity for the fdc_sa_paymodel table, keyed by a database-numbered integer id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_sa_paymodel
    /// </summary>
    public class fdc_sa_paymodel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
