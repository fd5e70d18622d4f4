/*
 * Request that overwrites a shipping document's header fields; the target is chosen by Id,
 * separately from the DTO's own id.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class ServiceUpdateShippingDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public ShippingDocumentDto ShippingDocumentDto { get; set; }

        public ServiceUpdateShippingDocumentCommand(long id, ShippingDocumentDto shippingDocumentDto)
            : base()
        {
            Id = id;
            ShippingDocumentDto = shippingDocumentDto;
        }
    }
}
