/*
 * Declares an SqlSugar entity whose only column is an identity primary key.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// SetletypeManagement
    /// </summary>
    public class SetletypeManagement
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }
    }
}
