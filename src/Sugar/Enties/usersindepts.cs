/*
 * SqlSugar entity in which each row holds a staffcode and a deptcode string, under a
 * database-numbered id key.
 */
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// usersindepts
    /// </summary>
    public class usersindepts
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int id { get; set; }

        public string staffcode { get; set; }

        public string deptcode { get; set; }
    }
}
