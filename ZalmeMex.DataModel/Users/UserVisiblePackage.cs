using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.DataModel.Users
{
    /// <summary>
    /// The user_ visible_ package.
    /// </summary>
    public class UserVisiblePackage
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
            // Packages are Material records, so this row links a user to a Material.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the material.
        /// </summary>
        public virtual Material Material { get; set; }
    }
}
