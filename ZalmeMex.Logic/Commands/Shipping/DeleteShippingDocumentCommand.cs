/*
 * Deletes a shipping document that is still in its entry state, together with its reservations,
 * positions and connected services. Before the document itself is deleted, the order it was based
 * on has its status recalculated through the mediator, and every production document pointing at
 * it is unlinked. All of this runs in one unit of work nested in an event store scope, which is
 * submitted after the unit of work block ends.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Production;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.Shipping.Orders;
using ZalmeMex.Logic.Helpers.Reservations;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Shipment;
using System.Linq;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Shipping
{
    /// <summary>
    /// Request to delete the shipping document with this Id; it returns no data.
    /// </summary>
    public class DeleteShippingDocumentCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteShippingDocumentCommand(long id)
        {
            Id = id;
        }
    }

    public class DeleteShippingDocumentCommandHandler : IRequestHandler<DeleteShippingDocumentCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly ReservationHelper _reservationHelper;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly ShippingDocumentConnectedServiceRepository _shippingDocumentConnectedServiceRepository;
        private readonly IMediator _mediator;
        private readonly IEventStore _eventStore;

        public DeleteShippingDocumentCommandHandler(UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository, ReservationHelper reservationHelper,
            ShippingDocumentPositionRepository shippingDocumentPositionRepository,
            ShippingDocumentConnectedServiceRepository shippingDocumentConnectedServiceRepository, IMediator mediator, IEventStore eventStore)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _reservationHelper = reservationHelper;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _shippingDocumentConnectedServiceRepository = shippingDocumentConnectedServiceRepository;
            _mediator = mediator;
            _eventStore = eventStore;
        }

        public async Task<Unit> Handle(DeleteShippingDocumentCommand request, CancellationToken cancellationToken)
        {
            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create(false,true))
                {
                    var document = await _shippingDocumentRepository.GetAsync(request.Id, cancellationToken);
                    // Only documents in EnterState can be deleted; any other status throws, with
                    // the status description in the message.
                    if (document.DocumentStatus != DocumentStatus.EnterState)
                    {
                        throw new WmsException(ErrorMessages.CannotDeleteDocumentWithStatus0,
                            document.DocumentStatus.ToDescription());
                    }

                    // Reservations are removed first, before any position is deleted.
                    await _reservationHelper.RemoveReservations(document, cancellationToken);
                    foreach (var position in document.Positions)
                    {
                        await _shippingDocumentPositionRepository.DeleteAsync(position, cancellationToken);
                    }

                    foreach (var service in document.ConnectedServices)
                    {
                        await _shippingDocumentConnectedServiceRepository.DeleteAsync(service, cancellationToken);
                    }
                    // When the document came from an order, the order's status is recalculated via
                    // UpdateShippingOrderStatusCommand.
                    if (document.Order != null)
                    {
                        await _mediator.Send(new UpdateShippingOrderStatusCommand(document.Order.Id), cancellationToken);
                    }

                    // Production documents that reference this document are found by a session
                    // query and their link is cleared, so none still points to it when it is
                    // deleted.
                    foreach (var productionDocument in worker.Session.Query<ProductionDocument>()
                        .Where(x=>x.ShippingDocument==document))
                    {
                        productionDocument.ShippingDocument = null;
                        await worker.Session.UpdateAsync(productionDocument, cancellationToken);
                    }

                    // The document goes last, after everything that refers to it has been deleted
                    // or unlinked.
                    await _shippingDocumentRepository.DeleteAsync(document, cancellationToken);

                    worker.Complete();
                }

                // Reached only if the unit of work block ended without an exception.
                await scope.Submit(cancellationToken);
            }

            return Unit.Value;
        }
    }
}
