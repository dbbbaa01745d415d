/*
 * Finds every type in the business assembly that has a Study method and runs each one on the same
 * freshly built database. Afterwards GetList must return rows whose ids are exactly 3 then 4.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using PMS.NetCore.BusinessCore;
using Xunit;

namespace BusinessCore.Tests
{
    public class StudyTests
    {
        [Fact]
        public void EveryStudyRoutineLeavesTheRowsWithId3And4()
        {
            Database.Fresh();
            var managers = typeof(deptsManager).Assembly.GetTypes().Where(t => t.GetMethod("Study") != null).ToList();
            // If the number of such types changes, the test fails here before any routine runs.
            Assert.Equal(177, managers.Count);
            var failures = new List<string>();
            foreach (var type in managers)
            {
                try
                {
                    var manager = Activator.CreateInstance(type);
                    type.GetMethod("Study").Invoke(manager, null);
                    var rows = (IList)type.GetMethod("GetList", Type.EmptyTypes).Invoke(manager, null);
                    var ids = rows.Cast<object>().Select(row => row.GetType().GetProperty("id").GetValue(row)).ToList();
                    // SequenceEqual compares the boxed values with Equals, so id must be an int: a
                    // long 3 would not match.
                    if (!ids.SequenceEqual(new object[] { 3, 4 })) failures.Add(type.Name + ": ids " + string.Join(",", ids));
                }
                catch (Exception ex)
                {
                    // Reflection wraps exceptions thrown by Study or GetList in
                    // TargetInvocationException, so the inner message is reported. Failures are
                    // collected so that one run lists every failing manager.
                    failures.Add(type.Name + ": " + (ex.InnerException ?? ex).Message);
                }
            }
            Assert.Empty(failures);
        }
    }
}
