using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.DataModel.Users
{
    /// <summary>
    /// The user_ forbidden_ material.
    /// </summary>
    public class UserForbiddenMaterial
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
            // One forbidden material per row.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the material.
        /// </summary>
        public virtual Material Material { get; set; }
    }
}
