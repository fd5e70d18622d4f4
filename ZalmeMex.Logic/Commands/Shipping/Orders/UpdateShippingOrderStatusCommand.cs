/*
 * Recomputes a shipping order's status from its child shipping documents and records an event only
 * when the status actually changes. The handler loads the order inside an event-store scope and a
 * unit of work, and returns quietly if the order is missing. It then picks the new status from the
 * children's statuses, their flags and an unhandled-materials query. It saves the order only when
 * the status differs from the old one. After the unit of work closes, it compares the kept old
 * status with the new one to decide whether to append an event before submitting the scope.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Events.Shipping;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Queries.Shipping;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.Shipping.Orders
{
    public class UpdateShippingOrderStatusCommand : UserRequest<Unit>
    {
        public long DocumentId { get; set; }

        public UpdateShippingOrderStatusCommand(long documentId)
        {
            DocumentId = documentId;
        }
    }

    internal class UpdateShippingOrderStatusCommandHandler : IRequestHandler<UpdateShippingOrderStatusCommand>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly EventRecorder _eventRecorder;

        private readonly IMediator _mediator;

        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        private readonly IEventStore _eventStore;


        public UpdateShippingOrderStatusCommandHandler(UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository, EventRecorder eventRecorder, IMediator mediator,
            IEventStore eventStore)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _eventRecorder = eventRecorder;
            _mediator = mediator;
            _eventStore = eventStore;
        }

        public async Task<Unit> Handle(UpdateShippingOrderStatusCommand request, CancellationToken cancellationToken)
        {
            using (var scope = _eventStore.CreateScope())
            {
                DocumentStatus statusBefore;
                ShippingDocument order;

                using (var worker = _factory.Create())
                {
                    order = await _shippingDocumentRepository.FindByIdAsync(request.DocumentId, cancellationToken);
                    // A missing order ends the call without an error, unlike the other handlers'
                    // OrFail lookups; no event is submitted.
                    if (order == null) return Unit.Value;

                    statusBefore = order.DocumentStatus;

                    // An order with no children is reset to Open. If such an order is already
                    // Open, it falls through to the next branch: with an empty list, All is true
                    // and Any is false, so the result is Open again and nothing is saved.
                    if ((order.ShippingDocuments == null || order.ShippingDocuments.Count == 0) &&
                        order.DocumentStatus != DocumentStatus.Open)
                    {
                        order.DocumentStatus = DocumentStatus.Open;
                        await _shippingDocumentRepository.UpdateAsync(order, cancellationToken);
                    }
                    else if (order.ShippingDocuments != null)
                    {
                        // The rules are checked in order. First, any finished child flagged
                        // CloseParentDocumentAfterClosing finishes the order. Next, no unhandled
                        // materials plus at least one finished child finishes it; the query runs
                        // only if the first rule fails. Next, all-open children give InProgress
                        // when any child has SetParentInProgressAfterCreating, else Open. Anything
                        // else gives InProgress. Example: children Finished (no close flag) and
                        // Open, with 3 unhandled materials, fail all three rules and give
                        // InProgress.
                        if (order.ShippingDocuments.Any(x =>
                            x.DocumentStatus == DocumentStatus.Finished && x.CloseParentDocumentAfterClosing))
                            order.DocumentStatus = DocumentStatus.Finished;
                        else if ((await _mediator.Send(new ShippingUnhandledMaterialsQuery(request.DocumentId),
                                     cancellationToken))
                                 .Count == 0 &&
                                 order.ShippingDocuments.Any(x => x.DocumentStatus == DocumentStatus.Finished))
                            order.DocumentStatus = DocumentStatus.Finished;
                        else if (order.ShippingDocuments.All(x => x.DocumentStatus == DocumentStatus.Open))
                            order.DocumentStatus = order.ShippingDocuments.Any(x => x.SetParentInProgressAfterCreating)
                                ? DocumentStatus.InProgress
                                : DocumentStatus.Open;
                        else order.DocumentStatus = DocumentStatus.InProgress;

                        // The order is written only on a real change; the reset branch above
                        // already saved its own change.
                        if (order.DocumentStatus != statusBefore)
                            await _shippingDocumentRepository.UpdateAsync(order, cancellationToken);
                    }

                    worker.Complete();
                }

                // The order and the old status live outside the worker block so this comparison
                // can run after the unit of work has completed.
                if (order.DocumentStatus != statusBefore)
                {
                    scope.AppendEvents(Guid.NewGuid(), new ShippingDocumentStatusChangedEvent(request.User.Id,
                        request.DocumentId, statusBefore, order.DocumentStatus));
                }

                await scope.Submit(cancellationToken);
            }

            return Unit.Value;
        }
    }
}
