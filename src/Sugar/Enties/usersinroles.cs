/*
 * SqlSugar entity in which each row holds a roleid and a StaffCode string, under a
 * database-numbered id key.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// usersinroles
    /// </summary>
    public class usersinroles
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public string roleid { get; set; }

        public string StaffCode { get; set; }
    }
}
