using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.DataModel.Users
{
    /// <summary>
    /// The user forbidden material group.
    /// </summary>
    public class UserForbiddenMaterialGroup
    {
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public virtual long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the UserItem.
        /// </summary>
        public virtual User UserItem
        {
            // One forbidden material group per row.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MaterialGroup.
        /// </summary>
        public virtual MaterialGroup MaterialGroup { get; set; }
    }
}
