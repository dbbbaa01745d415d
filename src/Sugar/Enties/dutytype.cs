/*
 * Defines an SqlSugar entity holding only an auto-incrementing integer primary key.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// dutytype
    /// </summary>
    public class dutytype
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
