/*
 * Input for creating a shipping document from a mobile device. The type and number are set in the
 * constructor; the recipient, comment, project, audit document and external number are optional
 * settable values.
 */
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class MobileCreateShippingDocumentCommand : UserRequest<long>
    {
        public ShippingDocumentType ShippingDocumentType { get; set; }
        public string DocumentNumber { get; set; }
        /// <summary>
        /// The handler requires this value only when the type is StandardSupply.
        /// </summary>
        public string RecipientReference { get; set; }
        public string Comment { get; set; }
        public string ProjectReference { get; set; }

        public string AuditDocumentNumber { get; set; }
        public string ExternalDocumentNumber { get; set; }

        public MobileCreateShippingDocumentCommand(ShippingDocumentType shippingDocumentType, string documentNumber)
        {
            ShippingDocumentType = shippingDocumentType;
            DocumentNumber = documentNumber;
        }
    }
}
