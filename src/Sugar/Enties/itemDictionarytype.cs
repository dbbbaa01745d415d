/*
 * SqlSugar entity for the itemDictionarytype table, keyed by a database-numbered integer id.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// itemDictionarytype
    /// </summary>
    public class itemDictionarytype
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
