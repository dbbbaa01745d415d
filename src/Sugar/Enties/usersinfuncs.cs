/*
 * SqlSugar entity for the usersinfuncs table, keyed by a database-numbered integer id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// usersinfuncs
    /// </summary>
    public class usersinfuncs
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
