using ZalmeMex.DataModel.Documents;

namespace ZalmeMex.DataModel.Users
{
    /// <summary>
    /// The user_ document_ type_ visible_ document_number.
    /// </summary>
    public class UserDocumentTypeVisibleDocumentNumber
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
        /// Gets or sets the user document type.
        /// </summary>
        public virtual UserDocumentType UserDocumentType
        {
            // Hangs off UserDocumentType, not off User, so visible numbers are always scoped by
            // document type.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the document number.
        /// </summary>
        public virtual DocumentNumber DocumentNumber { get; set; }
    }
}
