/*
 * SqlSugar entity in which each row holds a msgtypeid and a staffcode string, under a
 * database-numbered id key.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// usersinmsgtype
    /// </summary>
    public class usersinmsgtype
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public string msgtypeid { get; set; }

        public string staffcode { get; set; }
    }
}
