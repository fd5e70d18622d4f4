/*
 * Export record for a set of shipping documents, holding export options alongside a status, an
 * error message and an external document number.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.ServiceInterfaces.ShipmentService
{
    [DataContract]
    public class ShippingDocumentExportDto : EntityDto<ShippingDocumentExportDto>
    {
        [DataMember]
        public bool DoExportPrice { get; set; }
        [DataMember]
        public string Comment { get; set; }
        [DataMember]
        public DocumentExportStatus Status { get; set; }

        /// <summary>
        /// Several documents share one export record, so its status and external number apply to
        /// the whole set.
        /// </summary>
        [DataMember]
        public ICollection<ShippingDocumentDto> Documents { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public string ExternalDocumentNumber { get; set; }

        /// <summary>
        /// Optional recipient stored on the export record itself.
        /// </summary>
        [DataMember]
        public RecipientDto ForcedRecipient { get; set; }

        /// <summary>
        /// Both creation flags default to false.
        /// </summary>
        [DataMember]
        public bool DoCreateRecipient { get; set; }

        [DataMember]
        public bool DoCreateContractor { get; set; }

        [DataMember]
        public string SalesChannel { get; set; }
    }
}
