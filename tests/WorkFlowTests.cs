/*
 * xUnit facts check that categories and log entries keep their constructor values. They also check
 * that a WorkBase subclass uses its own override for the four-argument SetExecutor while every
 * other member it calls falls back to the base behaviour these tests expect.
 */
using System;
using Xunit;

namespace Selnotec.WorkFlow.Tests
{
    public class WorkFlowTests
    {
        /// <summary>
        /// A caller's work item that overrides only the four-value SetExecutor.
        /// </summary>
        private class AssignableWork : WorkBase
        {
            public override bool SetExecutor(string id, string executor, string oper, string comment)
            {
                // Writes the inherited field directly, so the next read of CurrentExecutor returns
                // this executor.
                currentExecutor = executor;
                return true;
            }
        }

        [Fact]
        public void ChildCategoryCarriesItsValuesAndParent()
        {
            CategoryBase parent = new CategoryBase(1, "Hardware", "Hardware requests", 0);
            CategoryBase child = new CategoryBase(2, "Printers", "Printer faults", parent.CategoryID);

            Assert.Equal(2, child.CategoryID);
            Assert.Equal("Printers", child.CategoryName);
            Assert.Equal("Printer faults", child.Description);
            Assert.Equal(1, child.ParentID);
            // A new category is expected not to be marked deleted.
            Assert.False(child.IsDelete);
        }

        [Fact]
        public void LogEntryIsLinkedToItsWorkItem()
        {
            AssignableWork work = new AssignableWork();
            work.ID = "W-7";
            LogBase log = new LogBase(work.ID, "alice", "created", "first report");

            Assert.Equal("W-7", log.WorkID);
            Assert.Equal("alice", log.Oper);
            Assert.Equal("created", log.ActionDescription);
            Assert.Equal("first report", log.Comment);
            // LogID and LogTime are not constructor arguments, so the test expects their defaults
            // of 0 and DateTime.MinValue.
            Assert.Equal(0, log.LogID);
            Assert.Equal(DateTime.MinValue, log.LogTime);
        }

        [Fact]
        public void WorkItemAnswersThroughOverrideAndBase()
        {
            AssignableWork work = new AssignableWork();
            work.ID = "W-7";

            Assert.True(work.SetExecutor("W-7", "bob", "alice", "please fix"));
            Assert.Equal("bob", work.CurrentExecutor);
            // The five-argument overload is not overridden, so it runs the base version. That
            // version is expected to return false and leave the executor as "bob".
            Assert.False(work.SetExecutor("W-7", "carol", "D1", "alice", "please fix"));
            Assert.Equal("bob", work.CurrentExecutor);
            // Edit, Transfer, GetStatus and Query are not overridden here. The expected false,
            // empty and null results pin the base defaults.
            Assert.False(work.Edit());
            Assert.False(work.Transfer("W-7", "closed", "alice", "done"));
            Assert.Equal(string.Empty, work.GetStatus("W-7"));
            Assert.Null(work.Query("select 1"));
        }
    }
}
