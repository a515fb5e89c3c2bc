/*
 * Serves as the abstract base for a workflow item, keeping its data in protected fields behind
 * plain read-write properties. It declares virtual operations for creating, editing, loading,
 * reassigning, reading status, moving to a target status and querying. Each operation here is an
 * inert default: bool methods return false, GetStatus returns an empty string, Query returns null
 * and the void methods do nothing. A derived class must override whichever ones it needs.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Selnotec.WorkFlow
{
    /// <summary>
    /// WorkBase 
    /// 流程操作类
    /// </summary>
    public abstract class WorkBase
    {
        protected string id;
        /// <summary>
        /// This is a string, while CategoryBase.CategoryID is an int, so linking a work item to a
        /// category needs a conversion.
        /// </summary>
        protected string categoryID;
        /// <summary>
        /// 标题
        /// </summary>
        protected string title;
        protected string problem;
        protected int level;
        protected string creator;
        protected DateTime createTime;
        protected string currentExecutor;
        protected DateTime updateTime;
        protected string status;


        public string ID
        {
            get { return id; }
            set { id = value; }
        }
        public string CategoryID
        {
            get { return categoryID; }
            set { categoryID = value; }
        }
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        public string Problem
        {
            get { return problem; }
            set { problem = value; }
        }
        public int Level
        {
            get { return level; }
            set { level = value; }
        }
        public string Creator
        {
            get { return creator; }
            set { creator = value; }
        }
        public DateTime CreateTime
        {
            get { return createTime; }
            set { createTime = value; }
        }
        public string CurrentExecutor
        {
            get { return currentExecutor; }
            set { currentExecutor = value; }
        }

        public DateTime UpdateTime
        {
            get { return updateTime; }
            set { updateTime = value; }
        }

        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        public virtual void Create()
        {
        }

        public virtual bool Edit()
        {
            return false;
        }

        /// <summary>
        /// Both Edit overloads return false unless overridden, so a caller cannot tell an
        /// unimplemented edit from a failed one.
        /// </summary>
        public virtual bool Edit(string oper)
        {
            return false;

        }

        public virtual void GetModel()
        {

        }

        public virtual bool SetExecutor(string id, string executor, string oper, string comment)
        {
            return false;
        }

        /// <summary>
        /// Adds a deptID to the four-argument SetExecutor. The two overloads are separate virtuals,
        /// so overriding one leaves the other returning false.
        /// </summary>
        public virtual bool SetExecutor(string id, string executor, string deptID, string oper, string comment)
        {
            return false;

        }

        public virtual string GetStatus(string id)
        {

            return string.Empty;
        }

        public virtual bool Transfer(string id, string targetStatus, string oper, string comment)
        {

            return false;
        }

        public virtual System.Data.DataTable Query(string sql)
        {
            return null;
        }
    }
}
