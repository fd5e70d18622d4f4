using ZalmeMex.DataModel.Common;

namespace ZalmeMex.DataModel.Users
{
    /// <summary>
    /// The user_ visible_ project.
    /// </summary>
    public class UserVisibleProject
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public virtual long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the user item.
        /// </summary>
        public virtual User UserItem
        {
            // One visible project per row.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the project.
        /// </summary>
        public virtual Project Project
        {
            get;
            set;
        }
    }
}
