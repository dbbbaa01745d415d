/*
 * Holds an SqlSugar entity whose single integer key the database generates.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// fa_alter
    /// </summary>
    public class fa_alter
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
