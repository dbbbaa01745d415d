/*
 * Holds an SqlSugar entity whose single integer key the database generates.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// dtproperties
    /// </summary>
    public class dtproperties
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
