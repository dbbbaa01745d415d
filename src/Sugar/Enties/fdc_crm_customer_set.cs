/*
 * Declares an SqlSugar entity whose only column is an identity primary key.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_crm_customer_set
    /// </summary>
    public class fdc_crm_customer_set
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
