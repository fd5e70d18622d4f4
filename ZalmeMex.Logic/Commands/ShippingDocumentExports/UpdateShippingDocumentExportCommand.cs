/*
 * Defines a user request carrying an export's id and a DTO with the values to apply to it; it
 * returns Unit.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Commands.ShippingDocumentExports
{
    public class UpdateShippingDocumentExportCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public ShippingDocumentExportDto ShippingDocumentExportDto { get; set; }

        public UpdateShippingDocumentExportCommand(long id,
            ShippingDocumentExportDto shippingDocumentExportDto)
        {
            Id = id;
            ShippingDocumentExportDto = shippingDocumentExportDto;
        }
    }
}
