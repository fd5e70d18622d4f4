using ZalmeMex.DataModel.Materials;

namespace ZalmeMex.DataModel.Users
{
    /// <summary>
    /// The user_ visible_ price_ group.
    /// </summary>
    public class UserVisiblePriceGroup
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
            // One visible price group per row.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the price group.
        /// </summary>
        public virtual PriceGroup PriceGroup
        {
            get;
            set;
        }
    }
}
