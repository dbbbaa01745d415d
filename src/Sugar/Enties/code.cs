/*
 * Maps one SqlSugar entity with a single database-generated integer key.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// code
    /// </summary>
    public class code
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
