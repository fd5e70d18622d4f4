/*
 * Request to connect a package to a shipping position item, pairing an id with the package
 * connection data; both are set once at construction.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.ShipmentService.Mobile;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class ShippingDocumentPositionItemConnectPackageCommand : UserRequest<Unit>
    {
        public long Id { get; }
        public ShippingPositionItemConnectPackageDto Data { get; }

        public ShippingDocumentPositionItemConnectPackageCommand(long id,
            ShippingPositionItemConnectPackageDto data)
        {
            Id = id;
            Data = data;
        }
    }
}
