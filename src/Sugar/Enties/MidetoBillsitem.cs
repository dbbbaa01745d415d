/*
 * Holds an SqlSugar entity whose single integer key the database generates.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// MidetoBillsitem
    /// </summary>
    public class MidetoBillsitem
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
