/*
 * Groups ShippingDocuments into one export record with a DocumentExportStatus, an ErrorMessage and
 * an ExternalDocumentNumber. It also holds the options DoExportPrice, DoCreateRecipient and
 * DoCreateContractor, a ForcedRecipient and a SalesChannel. ShippingDocument points back to it
 * through its ShippingDocumentExport property.
 */
using ZalmeMex.DataModel.Audit;
using ZalmeMex.Common.Enums.Document;
using System.Collections.Generic;
using ZalmeMex.DataModel.Recipients;

namespace ZalmeMex.DataModel.Shipment
{
    public class ShippingDocumentExport
    {
        public virtual long Id { get; set; }

        public virtual bool DoExportPrice { get; set; }

        public virtual string Comment { get; set; }

        public virtual ICollection<ShippingDocument> Documents { get; set; }

        public virtual DocumentExportStatus Status { get; set; }

        public virtual string ErrorMessage { get; set; }

        public virtual string ExternalDocumentNumber { get; set; }

        public virtual Recipient ForcedRecipient { get; set; }

        public virtual bool DoCreateRecipient { get; set; }

        public virtual bool DoCreateContractor { get; set; }

        public virtual string SalesChannel { get; set; }

    }
}
