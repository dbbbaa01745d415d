/*
 * Declares an SqlSugar entity whose only column is an identity primary key.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_pm_billsitemstand
    /// </summary>
    public class fdc_pm_billsitemstand
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
