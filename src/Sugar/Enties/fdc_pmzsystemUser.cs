/*
 * SqlSugar entity for the fdc_pmzsystemUser table, keyed by a database-numbered integer id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_pmzsystemUser
    /// </summary>
    public class fdc_pmzsystemUser
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
