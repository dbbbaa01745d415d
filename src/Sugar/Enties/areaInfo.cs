/*
 * Defines an SqlSugar entity holding only an auto-incrementing integer primary key.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// areaInfo
    /// </summary>
    public class areaInfo
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
