/*
 * Carries an export of delivery documents as an entity data contract. It holds a price-export
 * switch, a comment, the export status, the documents involved, and fields for an error message
 * and an external document number.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Collections;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Document;
using System.Runtime.Serialization;

namespace ZalmeMex.ServiceInterfaces.DeliveryService
{
    [DataContract]
    public class DeliveryDocumentExportDto : EntityDto<DeliveryDocumentExportDto>
    {
        [DataMember]
        public bool DoExportPrice { get; set; }
        [DataMember]
        public string Comment { get; set; }
        [DataMember]
        public DocumentExportStatus Status { get; set; }
        [DataMember]
        public ICollection<DeliveryDocumentDto> Documents { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
        [DataMember]
        public string ExternalDocumentNumber { get; set; }
    }
}
