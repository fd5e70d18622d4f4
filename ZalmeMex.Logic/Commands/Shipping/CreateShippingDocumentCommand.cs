/*
 * Carries one ShippingDocumentDto to be created; the request's result type is long.
 */
namespace ZalmeMex.Logic.Commands.Shipping
{
    using ZalmeMex.Logic.Mediator;
    using ZalmeMex.ServiceInterfaces.ShipmentService;

    public class CreateShippingDocumentCommand : UserRequest<long>
    {
        public CreateShippingDocumentCommand(ShippingDocumentDto shippingDocumentDto)
        {
            ShippingDocumentDto = shippingDocumentDto;
        }

        public ShippingDocumentDto ShippingDocumentDto { get; set; }
    }
}
