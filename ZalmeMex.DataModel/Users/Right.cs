using System.Collections.Generic;

namespace ZalmeMex.DataModel.Users
{
    using ZalmeMex.Common.RightSystem;

    /// <summary>
    /// Prawo do wykonania określonej operacji (akcji) dostępnej w programie. Prawo ma nadaną wartość level, która opisuje hierarchię drzew elementów operacji.
    /// </summary>
    public class Right
    {
        /// <summary>
        /// Gets or sets the Id.Unikalny identyfikator prawa
        /// </summary>
        public virtual long Id
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Level.Wartość jednoznacznie opisująca miejsce tej akcji w drzewie hierarchii.
        /// </summary>
        public virtual long Level
        {
            // The tree is held twice, through Parent and Children and through Level; nothing here
            // keeps them in step when a node is moved.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the DetailedRight.Prawo przypisane użytkownikom na mocy wymagania szczegółowego.
        /// </summary>
        public virtual RightEnum DetailedRight
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Parent.Prawo nadrzędne w drzewiastej strukturze praw.
        /// </summary>
        public virtual Right Parent { get; set; }

        /// <summary>
        /// The children.
        /// </summary>
        public virtual ICollection<Right> Children
        {
            // Null until it is set, so callers must not assume an empty collection.
            get;
            set;
        }

        /// <summary>
        /// A flag marks the right as removed, so the row stays and references to it remain valid.
        /// </summary>
        public virtual bool Removed
        {
            get;
            set;
        }
    }
}
