/*
 * Holds an SqlSugar entity whose single integer key the database generates.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// customer
    /// </summary>
    public class customer
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
