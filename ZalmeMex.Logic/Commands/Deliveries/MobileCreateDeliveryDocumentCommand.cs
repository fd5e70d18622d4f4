/*
 * Holds a delivery document type and number, which the constructor requires. The supplier,
 * project, audit and external references, the comment and the owner id are optional settable
 * properties. Handling yields a long.
 */
namespace ZalmeMex.Logic.Commands.Deliveries
{
    using Common.Enums.Delivery;
    using Mediator;

    public class MobileCreateDeliveryDocumentCommand : UserRequest<long>
    {
        public MobileCreateDeliveryDocumentCommand(DeliveryDocumentType deliveryDocumentType, string documentNumber)
        {
            DeliveryDocumentType = deliveryDocumentType;
            DocumentNumber = documentNumber;
        }

        public DeliveryDocumentType DeliveryDocumentType { get; set; }

        public string DocumentNumber { get; set; }

        public string SupplierReference { get; set; }

        public string Comment { get; set; }

        public string ProjectReference { get; set; }

        public string AuditDocumentNumber { get; set; }

        public string ExternalDocumentNumber { get; set; }

        /// <summary>
        /// Nullable, so the request can omit an owner.
        /// </summary>
        public long? OwnerId { get; set; }
    }
}
