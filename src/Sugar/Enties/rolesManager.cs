/*
 * Runs hand-written SQL joins through link tables. Three of them take a staff code and return its
 * roles, print files and message types, and the fourth takes a role id and returns its funcs rows.
 * Each query passes its argument as a named parameter to Db.Ado.SqlQuery.
 */
namespace Sugar.Enties
{
    using System.Linq.Expressions;
    using System.Collections.Generic;
    using SqlSugar;
    using Utils;
    
    /// <summary>
    /// roles
    /// </summary>
    public class rolesManager : DbContext<roles>
{
    public List<roles> GetRoles(string staffcode)
    {   
        // The anonymous object's staffcode property supplies @staffcode. A null staffcode matches
        // no rows, since SQL equality with NULL is never true.
        string sql = "SELECT a.*   FROM Roles A inner JOIN UsersInRoles B ON A.roleid=B.roleid AND B.StaffCode=@staffcode";  
        return Db.Ado.SqlQuery<roles>(sql, new { staffcode });
    }

    public List<printfile> GetPrintfiles(string staffcode)
    {
        string sql = "SELECT a.*   FROM printfile a " +
             " inner JOIN usersinprint b on a.printid=b.printid" +
             " AND b.staffcode=@staffcode";
        return Db.Ado.SqlQuery<printfile>(sql, new { staffcode });
    }

    public List<msgtype> GetMsgtypes(string staffcode)
    {
        string sql = "SELECT a.*   FROM msgtype a " +
             " inner JOIN usersinmsgtype b on a.msgtypeid=b.msgtypeid" +
             " AND b.staffcode=@staffcode";
        return Db.Ado.SqlQuery<msgtype>(sql, new { staffcode });
    }

    public List<object> GetFuncs(string roleid)
    {
        string sql = @"SELECT b.*,a.RoleID FROM dbo.rolesInfuncs a INNER JOIN dbo.funcs b ON a.FuncID=b.FuncID WHERE a.RoleID=@roleid";
        return Db.Ado.SqlQuery<object>(sql, new { roleid });
    }

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public rolesManager() { }
    }
}
