/*
 * SqlSugar entity in which each row holds a printid and a staffcode string, under a
 * database-numbered id key.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// usersinprint
    /// </summary>
    public class usersinprint
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public string printid { get; set; }

        public string staffcode { get; set; }
    }
}
