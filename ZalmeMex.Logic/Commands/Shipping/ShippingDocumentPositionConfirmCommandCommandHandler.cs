/*
 * Marks a shipping document position as packed and records the change as an event. The previous
 * status is captured inside the unit of work. The event is appended only after that block
 * finishes, and the scope is submitted last, so an exception during the update skips both. The
 * event is appended even when the position was already packed, in which case both statuses in it
 * are the same.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Events.Shipping;
using ZalmeMex.Logic.Repositories.Shipment;

namespace ZalmeMex.Logic.Commands.Shipping
{
    internal class ShippingDocumentPositionConfirmCommandCommandHandler : IRequestHandler<ShippingDocumentPositionConfirmCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly IEventStore _eventStore;

        public ShippingDocumentPositionConfirmCommandCommandHandler(
            UnitOfWorkFactory factory,
            ShippingDocumentPositionRepository shippingDocumentPositionRepository,
            IEventStore eventStore
        )
        {
            _factory = factory;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _eventStore = eventStore;
        }


        public async Task<Unit> Handle(ShippingDocumentPositionConfirmCommand request,
            CancellationToken cancellationToken)
        {
            using var scope = _eventStore.CreateScope();
            ShippingDocumentPositionStatus statusBefore;
            using (var worker = _factory.Create())
            {
                var position =
                    await _shippingDocumentPositionRepository.GetAsync(request.PositionId, cancellationToken);

                // The old status must be read before the assignment below, or the event would
                // report Packed as the old status.
                statusBefore = position.Status;
                position.Status = ShippingDocumentPositionStatus.Packed;
                await _shippingDocumentPositionRepository.UpdateAsync(position, cancellationToken);

                worker.Complete();
            }

            // Each confirmation appends its event under a newly generated Guid, using the status
            // captured inside the unit of work.
            scope.AppendEvents(Guid.NewGuid(), new ShippingPositionStatusChangedEvent(
                request.User.Id, request.PositionId, statusBefore, ShippingDocumentPositionStatus.Packed));

            await scope.Submit(cancellationToken);

            return Unit.Value;
        }
    }
}
