/*
 * SqlSugar entity for nationinfo rows: a database-numbered id key plus the NationCode and
 * NationName string columns.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// nationinfo
    /// </summary>
    public class nationinfo
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public string NationCode { get; set; }

        public string NationName { get; set; }
    }
}
