namespace ZalmeMex.DataModel.Users
{
    using ZalmeMex.DataModel.Topology;

    /// <summary>
    /// The mobile setting automatic warehouse.
    /// </summary>
    public class MobileSettingAutomaticWarehouse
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
        /// Gets or sets the mobile setting.
        /// </summary>
        public virtual MobileSetting MobileSetting
        {
            // Each row links one mobile setting to one warehouse; several rows give a setting
            // several warehouses, and nothing here stops the same pair being added twice.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the warehouse.
        /// </summary>
        public virtual Warehouse Warehouse
        {
            get;
            set;
        }
    }
}
