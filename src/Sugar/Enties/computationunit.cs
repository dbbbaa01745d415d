/*
 * Holds an SqlSugar entity whose single integer key the database generates.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// computationunit
    /// </summary>
    public class computationunit
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
