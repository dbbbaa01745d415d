/*
 * Runs raw SQL against the Users table through the Db connection inherited from DbContext<users>.
 * GetUsersList adds optional AND clauses to a fixed join query and binds each filter value as a
 * SugarParameter. It then picks either an unrestricted query or one limited to departments linked
 * to the caller in usersindepts. GetMaxStaffCode reads the largest staff code, with a fallback,
 * and SetStaffStatus writes one user's status.
 */
using System.Data;
using Utils;
using System.Text;
using SqlSugar;
using Sugar.Enties;
using Microsoft.Extensions.Configuration;
using System.Collections.Generic;
using SqlSugar.Extensions;
using System.Linq.Expressions;

namespace PMS.NetCore.BusinessCore
{
    public class usersManager : DbContext<users>
    {

        /// <summary>
        /// 单表查询，根据用户名ID和部门ID和其他几个条件查询
        /// 如果执行用户是超级管理员，列表可以查询所属部门的所有人员
        /// </summary>
        /// <param name="DeptCode"></param>
        /// <param name="staffcode"></param>
        /// <param name="username"></param>
        /// <param name="station"></param>
        /// <param name="issystem"></param>
        /// <param name="islock"></param>
        /// <returns></returns>
        public List<object> GetUsersList(string DeptCode, string staffcode, string username, string station, string issystem, string islock)
        {
            // Each filter adds its own leading AND, which is why both queries end in WHERE 1=1;
            // with no filters the list is unfiltered.
            string strWhere = "";
            List<SugarParameter> parameters = new List<SugarParameter>();
            if (!string.IsNullOrEmpty(DeptCode))
            {
                strWhere = strWhere + " AND (a.DeptCode=@DeptCode)  ";
                parameters.Add(new SugarParameter("@DeptCode", DeptCode));
            }
            if (!string.IsNullOrEmpty(username))
            {
                strWhere += " AND a.UserName LIKE @UserName ";
                // The trailing % makes a prefix match: "Li" becomes "Li%" and matches any name
                // that starts with Li.
                parameters.Add(new SugarParameter("@UserName", username + "%"));
            }
            if (!string.IsNullOrEmpty(station))
            {
                strWhere = strWhere + " AND a.StationCode LIKE @StationCode ";
                parameters.Add(new SugarParameter("@StationCode", station + "%"));
            }
            if (!string.IsNullOrEmpty(islock))
            {
                strWhere = strWhere + " AND a.islock=@IsLock ";
                parameters.Add(new SugarParameter("@IsLock", islock));
            }
            string strSql = @" SELECT  a.status,a.SysID, a.StaffCode, a.UserID, a.UserName, a.DeptCode,a.OrgCode, a.StationCode, a.Mobile, a.Tel, a.Fax, a.Education, a.PolityStatus, a.IDCard, a.Homeplace, a.Nation, a.Email, a.SEX, a.Birthday, a.Addr, a.IsSystem, a.BeginDate, a.EndDate, a.IsLock, a.LastUpDate, b.DeptName,case IsSystem when 1 then '是' else '否'end AS System, case IsLock when 1 then '停用' else '启用'end AS Lock,c.NationName, d.EduName,e.StatusName,f.ItemName ,a.creline  FROM Users a   INNER JOIN Depts b on a.DeptCode=b.DeptCode  LEFT  JOIN NationInfo c on a.Nation=c.NationCode  LEFT  JOIN EducationInfo d on a.Education=d.EduCode  LEFT  JOIN PolityStatusInfo e on a.PolityStatus=e.StatusCode  LEFT  JOIN ItemDictionary f on a.StationCode=f.ItemID   WHERE 1=1 " + strWhere;
            // Any value but "1", null included, takes the restricted query. Its INNER JOIN on
            // usersindepts keeps only users in departments linked to @StaffCode; staffcode is
            // ignored when issystem is "1".
            if (issystem != "1")
            {
                strSql = @" SELECT  a.status,a.SysID, a.StaffCode, a.UserID, a.UserName, a.DeptCode,a.OrgCode, a.StationCode, a.Mobile, a.Tel, a.Fax, a.Education, a.PolityStatus, a.IDCard, a.Homeplace, a.Nation, a.Email, a.SEX, a.Birthday, a.Addr, a.IsSystem, a.BeginDate, a.EndDate, a.IsLock, a.LastUpDate, b.DeptName,case IsSystem when 1 then '是' else '否'end AS System, case IsLock when 1 then '停用' else '启用'end AS Lock,c.NationName, d.EduName,e.StatusName,f.ItemName ,a.creline  FROM Users a   INNER JOIN Depts b on a.DeptCode=b.DeptCode  INNER JOIN usersindepts b1  on b1.deptcode=b.deptcode  LEFT  JOIN NationInfo c on a.Nation=c.NationCode  LEFT  JOIN EducationInfo d on a.Education=d.EduCode  LEFT  JOIN PolityStatusInfo e on a.PolityStatus=e.StatusCode  LEFT  JOIN ItemDictionary f on a.StationCode=f.ItemID   WHERE 1=1 and b1.staffcode=@StaffCode " + strWhere;
                parameters.Add(new SugarParameter("@StaffCode", staffcode ?? string.Empty));
            }

            // Rows come back as untyped objects. The LEFT JOINs keep users whose lookup codes
            // match nothing, with those name columns null, while the INNER JOIN on Depts drops
            // users whose DeptCode has no department.
            return Db.Ado.SqlQuery<object>(strSql, parameters);

        }
        /// <summary>
        /// 获取员工编码最大值
        /// </summary>
        /// <returns></returns>
        public string GetMaxStaffCode()
        {
            // isnull turns null codes into 1001 before MAX; on an empty table MAX gives no value,
            // and the empty result makes the check below return "1001".
            string sql = "SELECT Max( isnull(staffcode,1001)) as staffcode FROM Users";
            string staffcode = base.Db.Ado.GetString(sql);
            if (!staffcode.IsNullOrEmpty())
            {
                return staffcode;
            }
            return "1001";
        }

        /// <summary>
        /// Returns the affected row count, which is 0 when no user has that staff code; null
        /// arguments are sent as empty strings.
        /// </summary>
        public int SetStaffStatus(string staffcode, string status)
        {
            string strSql = "update users set status=@status where staffcode=@staffcode";
            return Db.Ado.ExecuteCommand(strSql, new SugarParameter("@status", status ?? string.Empty), new SugarParameter("@staffcode", staffcode ?? string.Empty));
        }
    }
}
