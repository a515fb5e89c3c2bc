/*
 * Holds one log entry for a work item: who acted, what the action was, a comment and when it
 * happened. Each value sits in a protected field behind a plain read-write property, with no
 * checks.
 */
using System;
using System.Data.SqlClient;

namespace Selnotec.WorkFlow
{
    /// <summary>
    /// LogBase
    /// </summary>
    public class LogBase
    {
        protected long logID;
        /// <summary>
        /// Stored as a string, like WorkBase.ID, so a log entry can carry a work item's id without
        /// conversion.
        /// </summary>
        protected string workID;
        protected string oper;
        protected string actionDescription;
        protected string comment;
        protected DateTime logTime;

        public long LogID
        {
            get { return logID; }
            set { logID = value; }
        }

        public string WorkID
        {
            get { return workID; }
            set { workID = value; }
        }
        public string Oper
        {
            get { return oper; }
            set { oper = value; }
        }
        public string ActionDescription
        {
            get { return actionDescription; }
            set { actionDescription = value; }
        }
        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }
        public DateTime LogTime
        {
            get { return logTime; }
            set { logTime = value; }
        }

        public LogBase()
        {
        }

        /// <summary>
        /// Fills only the work id, operator, action text and comment. LogID stays 0 and LogTime
        /// stays DateTime.MinValue until they are set through their properties.
        /// </summary>
        public LogBase(string workID, string oper, string actionDesp, string comment)
        {
            this.workID = workID;
            this.oper = oper;
            this.actionDescription = actionDesp;
            this.comment = comment;
        }


    }
}
