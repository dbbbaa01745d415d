/*
 * SqlSugar entity for msgtype rows: a database-numbered id key and a msgtypeid string column.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// msgtype
    /// </summary>
    public class msgtype
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public string msgtypeid { get; set; }
    }
}
