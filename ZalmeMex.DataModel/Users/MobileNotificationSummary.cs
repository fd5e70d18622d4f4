using System;

namespace ZalmeMex.DataModel.Users
{
    /// <summary>
    /// The mobile notification summary.
    /// </summary>
    public class MobileNotificationSummary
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
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the last download.
        /// </summary>
        public virtual DateTime LastDownload
        {
            // Non-nullable, so a user who has never downloaded still holds default(DateTime) here.
            get;
            set;
        }
    }
}
