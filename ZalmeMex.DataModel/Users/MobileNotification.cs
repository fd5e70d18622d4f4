using System;

namespace ZalmeMex.DataModel.Users
{
    /// <summary>
    /// The mobile notification.
    /// </summary>
    public class MobileNotification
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
        /// Gets or sets the date updated.
        /// </summary>
        public virtual DateTime DateUpdated
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the date cleared.
        /// </summary>
        public virtual DateTime DateCleared
        {
            // DateCleared is a non-nullable DateTime, so a notification that has not been cleared
            // still holds a value, default(DateTime) unless something else sets it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        public virtual MobileNotificationTypeEnum Type
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        public virtual string Text
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the number of items.
        /// </summary>
        public virtual int NumberOfItems
        {
            // A count kept next to the text, so the number of items is readable without parsing
            // Text.
            get;
            set;
        }
    }
}
