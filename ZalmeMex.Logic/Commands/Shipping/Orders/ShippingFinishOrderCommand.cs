/*
 * Defines a user request that finishes a shipping document by id, and the handler for it. The
 * handler follows the same sequence as the cancel handler, with Finished as the target status. It
 * loads the document, failing if the id is unknown, records the old status, saves the new one and
 * appends a status-changed event. It then completes the unit of work and submits the event scope.
 * The status is changed unconditionally; it does not depend on how far the document's positions
 * have progressed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Events.Shipping;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Shipment;

namespace ZalmeMex.Logic.Commands.Shipping.Orders
{
    /// <summary>
    /// Only the document id is carried here; the acting user comes from the UserRequest base and is
    /// written into the event.
    /// </summary>
    public class ShippingFinishOrderCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public ShippingFinishOrderCommand(long id)
        {
            Id = id;
        }
    }

    internal class ShippingFinishOrderCommandHandler : IRequestHandler<ShippingFinishOrderCommand>
    {
        private readonly IEventStore _eventStore;

        private readonly UnitOfWorkFactory _factory;

        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        public ShippingFinishOrderCommandHandler(IEventStore eventStore, UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository)
        {
            _eventStore = eventStore;
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
        }

        public async Task<Unit> Handle(ShippingFinishOrderCommand request, CancellationToken cancellationToken)
        {
            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create())
                {
                    var document =
                        await _shippingDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);
                    // Captured before the assignment so the event holds the previous status,
                    // whatever it was.
                    var statusBefore = document.DocumentStatus;
                    document.DocumentStatus = DocumentStatus.Finished;
                    await _shippingDocumentRepository.UpdateAsync(document, cancellationToken);
                    // The event uses a fresh Guid as its stream key and names the document id and
                    // the user id from the request.
                    scope.AppendEvents(Guid.NewGuid(), new ShippingDocumentStatusChangedEvent(request.User.Id,
                        document.Id, statusBefore, document.DocumentStatus));
                    worker.Complete();
                }

                // Submit runs outside the unit-of-work block, so it comes after that block has
                // been disposed.
                await scope.Submit(cancellationToken);
            }

            return Unit.Value;
        }
    }
}
