/*
 * Builds a parent category and a child category, files a work item under the child, creates a log
 * entry for that item, and prints them all. GetStatus comes from the RepairWork override, while
 * Transfer comes from the WorkBase implementation.
 */
using System;
using Selnotec.WorkFlow;

namespace Selnotec.WorkFlow.Example
{
    /// <summary>
    /// A caller's work item: it answers its own status and leaves Transfer to the base.
    /// </summary>
    class RepairWork : WorkBase
    {
        public override string GetStatus(string id)
        {
            // Answers only for its own id, and any other id gives string.Empty rather than null.
            return id == this.id ? status : string.Empty;
        }
    }

    class Program
    {
        static void Main()
        {
            CategoryBase parent = new CategoryBase(1, "Hardware", "Hardware requests", 0);
            // The child's ParentID is taken from the parent's CategoryID, which links the two
            // categories.
            CategoryBase child = new CategoryBase(2, "Printers", "Printer faults", parent.CategoryID);

            RepairWork work = new RepairWork();
            work.ID = "W-7";
            // The work item stores its CategoryID as a string, so the numeric category id is
            // converted here.
            work.CategoryID = child.CategoryID.ToString();
            work.Title = "Printer jams on every page";
            work.Status = "open";

            LogBase log = new LogBase(work.ID, "alice", "created", "first report");

            Console.WriteLine("Category {0} {1} (parent {2}): {3}", child.CategoryID, child.CategoryName, child.ParentID, child.Description);
            Console.WriteLine("Work {0} in category {1}: {2}", work.ID, work.CategoryID, work.Title);
            Console.WriteLine("GetStatus: {0}", work.GetStatus(work.ID));
            // RepairWork does not override Transfer, so this call runs the WorkBase
            // implementation.
            Console.WriteLine("Transfer: {0}", work.Transfer(work.ID, "closed", "alice", "done"));
            Console.WriteLine("Log for {0}: {1} {2}, \"{3}\"", log.WorkID, log.Oper, log.ActionDescription, log.Comment);
        }
    }
}
