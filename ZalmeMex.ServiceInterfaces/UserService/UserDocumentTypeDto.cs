using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.ServiceInterfaces.UserService
{
    /// <summary>
    /// Per-document-type visibility for a user.
    /// </summary>
    [DataContract]
    public class UserDocumentTypeDto : EntityDto<UserDocumentTypeDto>
    {
        [DataMember]
        public DocumentType DocumentType { get; set; }

        [DataMember]
        public bool AllVisible { get; set; }

        [DataMember]
        public ICollection<DocumentNumberDto> VisibleDocumentNumbers { get; set; }

        /// <summary>
        /// Serializes the visible document numbers as a comma-separated list of Ids, so {3, 7}
        /// becomes "3,7".
        /// </summary>
        [DataMember]
        public string VisibleDocumentNumbersString
        {
            // Yields "" if VisibleDocumentNumbers is null, which happens when the setter never ran
            // and nothing assigned the list.
            get { return VisibleDocumentNumbers == null ? string.Empty : string.Join(",", VisibleDocumentNumbers.Select(x => x.Id)); }
            set
            {
                // Assignment replaces the list unless it already holds the same Ids, so null or ""
                // yield an empty list rather than null.
                if (VisibleDocumentNumbers != null && value == string.Join(",", VisibleDocumentNumbers.Select(x => x.Id)))
                    return;
                VisibleDocumentNumbers = new List<DocumentNumberDto>();
                if (string.IsNullOrEmpty(value))
                    return;
                foreach (var id in value.Split(','))
                {
                    // long.Parse throws on blanks or non-numbers, so "3,,7" fails. Only the Id of
                    // each entry is filled in.
                    VisibleDocumentNumbers.Add(new DocumentNumberDto { Id = long.Parse(id) });
                }
            }
        }

        /// <summary>
        /// Null means no day limit was supplied.
        /// </summary>
        [DataMember]
        public  int? VisibilityOfDocumentsDaysBack { get; set; }
    }
}
