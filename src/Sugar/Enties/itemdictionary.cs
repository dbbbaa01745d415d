/*
 * SqlSugar entity for itemdictionary rows: a database-numbered id key plus the ItemID and ItemName
 * string columns.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// itemdictionary
    /// </summary>
    public class itemdictionary
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public string ItemID { get; set; }

        public string ItemName { get; set; }
    }
}
