/*
 * SqlSugar entity for the fdc_pm_userinmanagementsec table, whose integer key id the database
 * assigns.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fdc_pm_userinmanagementsec
    /// </summary>
    public class fdc_pm_userinmanagementsec
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
