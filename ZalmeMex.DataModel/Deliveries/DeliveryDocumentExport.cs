/*
 * Entity for one export of delivery documents, holding its price flag, comment, status, error text
 * and external number. It also holds the DeliveryDocument entries it covers, and each of those has
 * its own DeliveryDocumentExport reference.
 */
using System.Collections.Generic;
using ZalmeMex.Common.Enums.Document;

namespace ZalmeMex.DataModel.Deliveries
{
    public class DeliveryDocumentExport
    {
        public virtual long Id { get; set; }

        public virtual bool DoExportPrice { get; set; }

        public virtual string Comment { get; set; }

        public virtual ICollection<DeliveryDocument> Documents { get; set; }

        public virtual DocumentExportStatus Status { get; set; }

        public virtual string ErrorMessage { get; set; }

        public virtual string ExternalDocumentNumber { get; set; }
    }
}
