/*
 * SqlSugar entity for the users table. Its key is SysID, not id, and the database assigns it on
 * insert. The remaining properties map same-named columns: strings for codes and contact data,
 * ints for IsSystem and IsLock, and nullable DateTime values for the dates.
 */
using System;
using SqlSugar;

namespace Sugar.Enties
{
    /// <summary>
    /// users
    /// </summary>
    public class users
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public int SysID { get; set; }

        public string status { get; set; }

        public string StaffCode { get; set; }

        public string UserID { get; set; }

        public string UserName { get; set; }

        public string DeptCode { get; set; }

        public string OrgCode { get; set; }

        public string StationCode { get; set; }

        public string Mobile { get; set; }

        public string Tel { get; set; }

        public string Fax { get; set; }

        public string Education { get; set; }

        public string PolityStatus { get; set; }

        public string IDCard { get; set; }

        public string Homeplace { get; set; }

        public string Nation { get; set; }

        public string Email { get; set; }

        public string SEX { get; set; }

        /// <summary>
        /// The dates are nullable so that a NULL column reads back as null rather than as
        /// DateTime's default.
        /// </summary>
        public DateTime? Birthday { get; set; }

        public string Addr { get; set; }

        public int IsSystem { get; set; }

        public DateTime? BeginDate { get; set; }

        public DateTime? EndDate { get; set; }

        public int IsLock { get; set; }

        public DateTime? LastUpDate { get; set; }

        public string creline { get; set; }
    }
}
