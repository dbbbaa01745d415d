/*
 * SqlSugar entity in which each row holds a RoleID and a FuncID string, under a database-numbered
 * id key.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// rolesInfuncs
    /// </summary>
    public class rolesInfuncs
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public string RoleID { get; set; }

        public string FuncID { get; set; }
    }
}
