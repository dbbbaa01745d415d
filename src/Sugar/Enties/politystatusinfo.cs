/*
 * SqlSugar entity for politystatusinfo rows: a database-numbered id key plus the StatusCode and
 * StatusName string columns.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// politystatusinfo
    /// </summary>
    public class politystatusinfo
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public string StatusCode { get; set; }

        public string StatusName { get; set; }
    }
}
