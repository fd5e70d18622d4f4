using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.Documents;

namespace ZalmeMex.DataModel.Users
{
    /// <summary>
    /// The user_ document_ type.
    /// </summary>
    public class UserDocumentType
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
            // One row per user and document type; nothing here prevents duplicates.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the document type.
        /// </summary>
        public virtual DocumentType DocumentType
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the all document numbers visible.
        /// </summary>
        public virtual bool AllDocumentNumbersVisible
        {
            // When true, the visible-number rows for this user and type are not needed; when
            // false, those rows list the numbers that may be seen.
            get;
            set;
        }
    }
}
