/*
 * Maps one SqlSugar entity with a single database-generated integer key.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// actions
    /// </summary>
    public class actions
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
