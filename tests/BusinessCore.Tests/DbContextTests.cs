/*
 * Exercises the generic table manager through deptsManager against a freshly rebuilt database:
 * inserting, reading by id and by condition, paging, updating, deleting, transactions and
 * statement logging. Each test calls Database.Fresh first, so rows and ids start over and no test
 * depends on another's data.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PMS.NetCore.BusinessCore;
using SqlSugar;
using Sugar.Enties;
using Xunit;

namespace BusinessCore.Tests
{
    public class DbContextTests
    {
        /// <summary>
        /// Builds a department with only code and name set, so its id comes from the insert.
        /// </summary>
        private static depts Dept(string code, string name)
        {
            return new depts { DeptCode = code, DeptName = name };
        }

        [Fact]
        public void TableAccessReachesTheRightRows()
        {
            Database.Fresh();
            var manager = new deptsManager();
            Assert.True(manager.Insert(Dept("D1", "Sales")));
            Assert.True(manager.Insert(new List<depts> { Dept("D2", "Service"), Dept("D3", "Finance"), Dept("D4", "Repairs"), Dept("D5", "Security") }));

            // The first row inserted is expected to get id 1 and the batch ids 2 to 5, and an
            // unknown id gives null rather than throwing.
            Assert.Equal("Sales", manager.GetById(1).DeptName);
            Assert.Null(manager.GetById(99));
            // GetList order is not assumed, so the codes are sorted before comparing.
            Assert.Equal(new[] { "D1", "D2", "D3", "D4", "D5" }, manager.GetList().Select(d => d.DeptCode).OrderBy(c => c));
            var code = "D3";
            // The captured local is turned into a query parameter rather than written into the SQL
            // text.
            Assert.Equal("Finance", Assert.Single(manager.GetList(d => d.DeptCode == code)).DeptName);

            // Five rows at two per page make three pages, and page 3 holds only the fifth row.
            // GetPageList writes the page count back into the PageModel it is given.
            var page = new PageModel { PageIndex = 3, PageSize = 2 };
            Assert.Single(manager.GetPageList(d => true, page));
            Assert.Equal(3, page.PageCount);
            page = new PageModel { PageIndex = 2, PageSize = 2 };
            // Sorted descending by code, the rows run D5, D4 | D3, D2 | D1, so page 2 is D3 then
            // D2.
            Assert.Equal(new[] { "D3", "D2" }, manager.GetPageList(d => true, page, d => d.DeptCode, OrderByType.Desc).Select(d => d.DeptCode));
            Assert.Equal(3, page.PageCount);

            var first = manager.GetById(1);
            first.DeptName = "Sales East";
            // Update returns true when it changed a row. The list overload writes several rows at
            // once, and row 4 keeps its name.
            Assert.True(manager.Update(first));
            var second = manager.GetById(2);
            var third = manager.GetById(3);
            second.DeptName = "Service North";
            third.DeptName = "Finance South";
            Assert.True(manager.Update(new List<depts> { second, third }));
            Assert.Equal(new[] { "Sales East", "Service North", "Finance South", "Repairs" }, new[] { 1, 2, 3, 4 }.Select(id => manager.GetById(id).DeptName));

            // Each Delete form reports whether it removed anything, so repeating it with the same
            // id, entity, id array or condition returns false.
            Assert.True(manager.Delete(1));
            Assert.False(manager.Delete(1));
            Assert.True(manager.Delete(second));
            Assert.False(manager.Delete(second));
            Assert.True(manager.Delete(new object[] { 3, 4 }));
            Assert.False(manager.Delete(new object[] { 3, 4 }));
            Assert.True(manager.Delete(d => d.DeptCode == "D5"));
            Assert.False(manager.Delete(d => d.DeptCode == "D5"));
            Assert.Empty(manager.GetList());
        }

        [Fact]
        public void UseTranRollsBackWhenTheActionThrowsAndCommitsWhenItReturns()
        {
            Database.Fresh();
            var manager = new deptsManager();
            Exception reported = null;
            // The action inserts and then throws. UseTran does not let the exception escape: it
            // hands it to the error callback and reports failure.
            var failed = manager.Db.Ado.UseTran(() =>
            {
                manager.Insert(Dept("D1", "Sales"));
                throw new InvalidOperationException("stop");
            }, ex => reported = ex);
            Assert.False(failed.IsSuccess);
            Assert.Equal("stop", reported.Message);
            // The insert made inside the failed transaction has been rolled back.
            Assert.Empty(manager.GetList());

            // An action that returns normally is committed, so its row remains.
            Assert.True(manager.Db.Ado.UseTran(() => manager.Insert(Dept("D2", "Service"))).IsSuccess);
            Assert.Equal("D2", Assert.Single(manager.GetList()).DeptCode);
        }

        [Fact]
        public void EveryStatementIsLoggedWithItsParameters()
        {
            Database.Fresh();
            var manager = new deptsManager();
            // Console.Out is process-wide. It is restored in finally so a failing query cannot
            // leave later output going to this writer. With test parallelization disabled for the
            // assembly, no other test writes to it meanwhile.
            var console = Console.Out;
            var log = new StringWriter();
            Console.SetOut(log);
            try
            {
                var code = "D7";
                manager.GetList(d => d.DeptCode == code);
            }
            finally
            {
                Console.SetOut(console);
            }
            // The expected log is the SQL with the captured value as @p0, a CRLF, and then the
            // parameters serialized as a JSON object mapping name to value.
            Assert.Contains("SELECT * FROM \"depts\" WHERE \"DeptCode\" = @p0\r\n{\"@p0\":\"D7\"}", log.ToString());
        }
    }
}
