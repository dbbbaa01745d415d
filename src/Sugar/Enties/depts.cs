/*
 * Maps an SqlSugar entity with a database-generated integer key and two string columns.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// depts
    /// </summary>
    public class depts
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public string DeptCode { get; set; }

        public string DeptName { get; set; }
    }
}
