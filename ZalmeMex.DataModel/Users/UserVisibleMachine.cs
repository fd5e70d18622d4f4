namespace ZalmeMex.DataModel.Users
{
    using ZalmeMex.DataModel.Materials;

    /// <summary>
    /// The user_ visible_ machine.
    /// </summary>
    public class UserVisibleMachine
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
            // One visible machine per row.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the machine.
        /// </summary>
        public virtual Machine Machine
        {
            get;
            set;
        }
    }
}
