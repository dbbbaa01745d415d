/*
 * Maps an SqlSugar entity: a database-generated integer primary key plus two plain string columns.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// educationinfo
    /// </summary>
    public class educationinfo
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public string EduCode { get; set; }

        public string EduName { get; set; }
    }
}
