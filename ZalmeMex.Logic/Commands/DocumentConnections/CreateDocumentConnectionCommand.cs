/*
 * Links two documents by their Ids, but acts on only one pairing: a shipping order source with a
 * delivery order destination. The handler checks the source and destination types in the DTO. For
 * that pair it opens a unit of work, fetches the shipping order, sets the delivery order as its
 * last delivery order, saves it and commits. Any other type pair does nothing. Either way the
 * handler returns 0, not an Id.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Commands.DocumentConnections
{
    public class CreateDocumentConnectionCommand : UserRequest<long>
    {
        public DocumentConnectionDto DocumentConnectionDto{ get; set; }

        public CreateDocumentConnectionCommand(DocumentConnectionDto documentConnectionDto)
        {
            DocumentConnectionDto = documentConnectionDto;
        }
    }

    internal class CreateDocumentConnectionCommandHandler : IRequestHandler<CreateDocumentConnectionCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;

        public CreateDocumentConnectionCommandHandler(UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository,
            DeliveryDocumentRepository deliveryDocumentRepository)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _deliveryDocumentRepository = deliveryDocumentRepository;
        }

        public async Task<long> Handle(CreateDocumentConnectionCommand request, CancellationToken cancellationToken)
        {
            // Both types must match exactly, so the reversed pair (delivery order to shipping
            // order) falls through with no change.
            if(request.DocumentConnectionDto.SourceType == DocumentType.ShippingOrder && request.DocumentConnectionDto.DestinationType == DocumentType.DeliveryOrder)
            {
                await ShippingOrderDeliveryOrder(request);
            }
            // The result is 0 on every path, so callers never receive the Id of a stored record.
            return 0L;
        }

        private async Task ShippingOrderDeliveryOrder(CreateDocumentConnectionCommand request)
        {
            using (var worker = _factory.Create())
            {
                // Default cancellation tokens are passed here, so the request's token cannot
                // cancel these calls.
                var shippingOrder = await _shippingDocumentRepository.GetAsync(request.DocumentConnectionDto.SourceId, default(CancellationToken));
                shippingOrder.LastDeliveryOrder = await _deliveryDocumentRepository.LoadAsync(request.DocumentConnectionDto.DestinationId, default(CancellationToken));
                await _shippingDocumentRepository.UpdateAsync(shippingOrder, default(CancellationToken));

                // Complete is reached only when the fetch, assignment and update above all
                // succeed; if any of them throws, the unit of work is disposed without it.
                worker.Complete();
            }
        }
    }
}
