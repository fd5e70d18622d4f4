/*
 * Carries a shipping document DTO for a release operation, made on behalf of the current user; it
 * returns no result.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class ReleaseShippingCommand : UserRequest<Unit>
    {
        public ShippingDocumentDto ShippingDocumentDto { get; set; }

        public ReleaseShippingCommand(ShippingDocumentDto shippingDocumentDto)
        {
            ShippingDocumentDto = shippingDocumentDto;
        }
    }
}
