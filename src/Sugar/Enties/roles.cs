/*
 * SqlSugar entity for roles, keyed by the string roleid, which callers supply.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// roles
    /// </summary>
    public class roles
    {
        [SugarColumn(IsPrimaryKey = true)]
        public string roleid { get; set; }
    }
}
