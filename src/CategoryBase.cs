using System.Data.SqlClient;

namespace Selnotec.WorkFlow
{
    /// <summary>
    /// CategoryBase
    /// 分类父类
    /// </summary>
    public class CategoryBase 
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public CategoryBase()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="categoryID">分类id</param>
        /// <param name="categoryName">分类名</param>
        /// <param name="desp">分类描述</param>
        /// <param name="parentID">父分类</param>
        public CategoryBase(int categoryID, string categoryName, string desp, int parentID)
        {
            // Both constructors leave isDelete false, so a category built here always starts as
            // not deleted.
            this.categoryID = categoryID;
            this.categoryName = categoryName;
            this.desp = desp;
            this.parentID = parentID;
        }


        /// <summary>
        /// 分类id
        /// </summary>
        protected int categoryID;
        /// <summary>
        /// 分类id
        /// </summary>
        public int CategoryID
        {
            // The identifier is an int with no range check; zero is also the default from the
            // empty constructor.
            get { return categoryID; }
            set { categoryID = value; }
        }
        /// <summary>
        /// 分类名
        /// </summary>
        protected string categoryName;
        /// <summary>
        /// 分类名
        /// </summary>
        public string CategoryName
        {
            get { return categoryName; }
            set { categoryName = value; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        protected string desp;
        /// <summary>
        /// 描述
        /// </summary>
        public string Description
        {
            get { return desp; }
            set { desp = value; }
        }

        /// <summary>
        /// 父分类
        /// </summary>
        protected int parentID;
        /// <summary>
        /// 父分类
        /// </summary>
        public int ParentID
        {
            get { return parentID; }
            set { parentID = value; }
        }

        /// <summary>
        /// 是否删除 
        /// </summary>
        protected bool isDelete;
        /// <summary>
        /// 是否删除 
        /// </summary>
        public bool IsDelete
        {
            get { return isDelete; }
            set { isDelete = value; }
        }

    }
}
