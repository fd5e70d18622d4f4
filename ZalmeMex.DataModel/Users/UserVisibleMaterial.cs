using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.DataModel.Users
{
    /// <summary>
    /// The user_ visible_ material.
    /// </summary>
    public class UserVisibleMaterial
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
            // One visible material per row, the list used when AllMaterialsVisible is false.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the material.
        /// </summary>
        public virtual Material Material
        {
            get;
            set;
        }
    }
}
