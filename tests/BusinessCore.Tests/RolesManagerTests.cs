/*
 * Checks rolesManager's lookups across link tables: the roles, print files and message types
 * linked to a staff member, and the functions linked to a role. Both tests rebuild the database
 * and seed each master table and its link table with two or three rows.
 */
using System.Collections.Generic;
using System.Linq;
using PMS.NetCore.BusinessCore;
using Sugar.Enties;
using Xunit;

namespace BusinessCore.Tests
{
    public class RolesManagerTests
    {
        [Fact]
        public void StaffLookUpsReturnJustThatStaffMembersLinks()
        {
            Database.Fresh();
            var roles = new rolesManager();
            // Staff 1001 is linked to R1, P1 and M1, and staff 1002 to R2, P2 and M2, so each
            // lookup should return exactly one row per staff member. The staff column is StaffCode
            // on usersinroles but staffcode on the other link entities.
            roles.Insert(new List<roles> { new roles { roleid = "R1" }, new roles { roleid = "R2" } });
            new usersinrolesManager().Insert(new List<usersinroles> { new usersinroles { roleid = "R1", StaffCode = "1001" }, new usersinroles { roleid = "R2", StaffCode = "1002" } });
            new printfileManager().Insert(new List<printfile> { new printfile { printid = "P1" }, new printfile { printid = "P2" } });
            new usersinprintManager().Insert(new List<usersinprint> { new usersinprint { printid = "P1", staffcode = "1001" }, new usersinprint { printid = "P2", staffcode = "1002" } });
            new msgtypeManager().Insert(new List<msgtype> { new msgtype { msgtypeid = "M1" }, new msgtype { msgtypeid = "M2" } });
            new usersinmsgtypeManager().Insert(new List<usersinmsgtype> { new usersinmsgtype { msgtypeid = "M1", staffcode = "1001" }, new usersinmsgtype { msgtypeid = "M2", staffcode = "1002" } });

            Assert.Equal("R1", Assert.Single(roles.GetRoles("1001")).roleid);
            Assert.Equal("P1", Assert.Single(roles.GetPrintfiles("1001")).printid);
            Assert.Equal("M1", Assert.Single(roles.GetMsgtypes("1001")).msgtypeid);
            Assert.Equal("R2", Assert.Single(roles.GetRoles("1002")).roleid);
            Assert.Equal("P2", Assert.Single(roles.GetPrintfiles("1002")).printid);
            Assert.Equal("M2", Assert.Single(roles.GetMsgtypes("1002")).msgtypeid);
            // A staff code with no links gives empty results, not null or an error.
            Assert.Empty(roles.GetRoles("1003"));
            Assert.Empty(roles.GetPrintfiles("1003"));
            Assert.Empty(roles.GetMsgtypes("1003"));
        }

        [Fact]
        public void GetFuncsReturnsTheFunctionsOfOneRole()
        {
            Database.Fresh();
            new funcsManager().Insert(new List<funcs> { new funcs { FuncID = "F1" }, new funcs { FuncID = "F2" }, new funcs { FuncID = "F3" } });
            new rolesInfuncsManager().Insert(new List<rolesInfuncs>
            {
                new rolesInfuncs { RoleID = "R1", FuncID = "F1" },
                new rolesInfuncs { RoleID = "R1", FuncID = "F2" },
                new rolesInfuncs { RoleID = "R2", FuncID = "F3" },
            });

            // GetFuncs returns untyped rows that can be read as dictionaries from column name to
            // value. Each row carries FuncID and RoleID, and the ids are sorted because row order
            // is not assumed.
            var rows = new rolesManager().GetFuncs("R1").Cast<IDictionary<string, object>>().ToList();
            Assert.Equal(new[] { "F1", "F2" }, rows.Select(row => (string)row["FuncID"]).OrderBy(id => id));
            Assert.All(rows, row => Assert.Equal("R1", row["RoleID"]));
        }
    }
}
