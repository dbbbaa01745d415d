/*
 * Tests usersManager: the filtered user list with its lookups joined in, the next-staff-code
 * query, and status updates. Each test rebuilds the database, and list rows come back as
 * dictionaries from column name to value.
 */
using System.Collections.Generic;
using System.Linq;
using PMS.NetCore.BusinessCore;
using Sugar.Enties;
using Xunit;

namespace BusinessCore.Tests
{
    public class UsersManagerTests
    {
        /// <summary>
        /// Reduces dictionary rows to sorted staff codes so the assertions do not depend on row
        /// order.
        /// </summary>
        private static string[] Codes(List<object> rows)
        {
            return rows.Cast<IDictionary<string, object>>().Select(row => (string)row["StaffCode"]).OrderBy(code => code).ToArray();
        }

        [Fact]
        public void GetUsersListAppliesEachFilterAndJoinsTheLookups()
        {
            Database.Fresh();
            // Seed data: 1001 is linked to D1 in usersindepts and has every lookup code. 1002 is
            // in D2 and locked. 1003 shares D1 but has a station code with no dictionary entry.
            new deptsManager().Insert(new List<depts> { new depts { DeptCode = "D1", DeptName = "Sales" }, new depts { DeptCode = "D2", DeptName = "Service" } });
            new usersindeptsManager().Insert(new usersindepts { staffcode = "1001", deptcode = "D1" });
            new nationinfoManager().Insert(new nationinfo { NationCode = "N1", NationName = "Han" });
            new educationinfoManager().Insert(new educationinfo { EduCode = "E1", EduName = "Bachelor" });
            new politystatusinfoManager().Insert(new politystatusinfo { StatusCode = "P1", StatusName = "Member" });
            new itemdictionaryManager().Insert(new itemdictionary { ItemID = "S01", ItemName = "Manager" });
            var users = new usersManager();
            users.Insert(new List<users>
            {
                new users { StaffCode = "1001", UserName = "Zhang", DeptCode = "D1", StationCode = "S01", Nation = "N1", Education = "E1", PolityStatus = "P1", IsSystem = 1 },
                new users { StaffCode = "1002", UserName = "Li", DeptCode = "D2", StationCode = "T02", IsLock = 1 },
                new users { StaffCode = "1003", UserName = "Zhao", DeptCode = "D1", StationCode = "S02" },
            });

            // With the fifth argument "1", the staff code does not narrow the list, so all three
            // users come back.
            Assert.Equal(new[] { "1001", "1002", "1003" }, Codes(users.GetUsersList(null, "1001", null, null, "1", null)));
            // With "0", the expected rows are the users in the departments that usersindepts links
            // to the staff code: 1001 maps to D1, giving 1001 and 1003. Empty strings for the
            // other filters act like null.
            Assert.Equal(new[] { "1001", "1003" }, Codes(users.GetUsersList("", "1001", "", "", "0", "")));
            // 1002 has no usersindepts link, so under "0" nothing is returned.
            Assert.Empty(users.GetUsersList(null, "1002", null, null, "0", null));
            // The name fragment matches Zhang and Zhao but not Li. On the next line, the station
            // fragment matches S01 and S02 but not T02.
            Assert.Equal(new[] { "1001", "1003" }, Codes(users.GetUsersList(null, null, "Zh", null, "1", null)));
            Assert.Equal(new[] { "1001", "1003" }, Codes(users.GetUsersList(null, null, null, "S", "1", null)));
            // The first argument filters by department and, on the next line, the last one by lock
            // flag; each picks out only 1002.
            Assert.Equal(new[] { "1002" }, Codes(users.GetUsersList("D2", null, null, null, "1", null)));
            Assert.Equal(new[] { "1002" }, Codes(users.GetUsersList(null, null, null, null, "1", "1")));

            // Keying the rows by staff code lets the joined columns be checked per user.
            var rows = users.GetUsersList(null, null, null, null, "1", null).Cast<IDictionary<string, object>>().ToDictionary(row => (string)row["StaffCode"]);
            var zhang = rows["1001"];
            // The flags become display text: IsSystem 1 gives 是 and 0 gives 否, while IsLock 0
            // gives 启用 and 1 gives 停用. Lookup codes become their names.
            Assert.Equal(new object[] { "Sales", "是", "启用", "Han", "Bachelor", "Member", "Manager" },
                new[] { "DeptName", "System", "Lock", "NationName", "EduName", "StatusName", "ItemName" }.Select(column => zhang[column]));
            var li = rows["1002"];
            // Li's missing nation code and unmatched station code give null columns, but the row
            // is still returned.
            Assert.Equal(new object[] { "Service", "否", "停用", null, null }, new[] { "DeptName", "System", "Lock", "NationName", "ItemName" }.Select(column => li[column]));
        }

        [Fact]
        public void GetMaxStaffCodeStartsAt1001AndThenGivesTheHighestCode()
        {
            Database.Fresh();
            var users = new usersManager();
            // An empty table starts the sequence at 1001.
            Assert.Equal("1001", users.GetMaxStaffCode());
            // A user without a staff code counts as 1001, which ranks above a lower code.
            users.Insert(new List<users> { new users(), new users { StaffCode = "1000" } });
            Assert.Equal("1001", users.GetMaxStaffCode());
            users.Insert(new List<users> { new users { StaffCode = "1002" }, new users { StaffCode = "1010" }, new users { StaffCode = "1005" } });
            // Once a code above 1001 exists, the highest one is returned.
            Assert.Equal("1010", users.GetMaxStaffCode());
        }

        [Fact]
        public void SetStaffStatusChangesOnlyAKnownStaffCode()
        {
            Database.Fresh();
            var users = new usersManager();
            users.Insert(new users { StaffCode = "1002", status = "0" });
            // SetStaffStatus returns the number of rows it changed: 1 for an existing code and 0
            // for an unknown one.
            Assert.Equal(1, users.SetStaffStatus("1002", "1"));
            // The new status is read back to confirm it was stored.
            Assert.Equal("1", Assert.Single(users.GetList(u => u.StaffCode == "1002")).status);
            Assert.Equal(0, users.SetStaffStatus("9999", "1"));
        }
    }
}
