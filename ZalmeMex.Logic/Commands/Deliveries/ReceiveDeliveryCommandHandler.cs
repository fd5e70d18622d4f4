/*
 * Books goods receipt against a delivery document and closes it. After validating the DTO, it
 * opens an event-store scope around a unit of work, rejects closed documents and documents of type
 * Order, records a status-change event and marks the document closed. For each position in the DTO
 * it creates the listed logistic units through the mediator, adds their quantities to the position
 * and creates a position item for each unit. The document sum is then recomputed and saved and the
 * unit of work is completed; only after that are the scope's events submitted.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.LogisticUnits;
using ZalmeMex.Logic.Events.Deliveries;
using ZalmeMex.Logic.Helpers.Deliveries;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Validators.Deliveries;
using ZalmeMex.Resources;
using ZalmeMex.Events.Store;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    internal class ReceiveDeliveryCommandHandler : IRequestHandler<ReceiveDeliveryCommand, Unit>
    {
        private readonly IEventStore _eventStore;
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;
        private readonly IMediator _mediator;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly EventRecorderOld _eventRecorderOld;
        private readonly DeliveryDocumentHelper _deliveryDocumentHelper;

        public ReceiveDeliveryCommandHandler(
            IEventStore eventStore,
            UnitOfWorkFactory factory, DeliveryDocumentRepository deliveryDocumentRepository,
            DeliveryDocumentPositionRepository deliveryDocumentPositionRepository, IMediator mediator,
            LogisticUnitRepository logisticUnitRepository, EventRecorderOld eventRecorderOld,
            DeliveryDocumentHelper deliveryDocumentHelper)
        {
            _eventStore = eventStore;
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
            _mediator = mediator;
            _logisticUnitRepository = logisticUnitRepository;
            _eventRecorderOld = eventRecorderOld;
            _deliveryDocumentHelper = deliveryDocumentHelper;
        }

        public async Task<Unit> Handle(ReceiveDeliveryCommand request, CancellationToken cancellationToken)
        {
            // Validation runs before any scope or unit of work is opened, so an invalid DTO
            // touches nothing.
            DeliveryDocumentDtoValidator.ValidateReception(request.DeliveryDocumentDto);

            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create())
                {
                    var document = await _deliveryDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);

                    if (document.DocumentStatus == DocumentStatus.Closed)
                    {
                        throw new WmsException(ErrorMessages.Document0HasBeenAlreadyClosed, document.Number);
                    }

                    // Documents of type Order cannot receive goods directly; only other delivery
                    // document types pass this check.
                    if (document.DocumentType == DeliveryDocumentType.Order)
                    {
                        throw new WmsException(ErrorMessages.InvalidDocumentTypeCannotAcceptGoodsBasedOnSuchDocument);
                    }

                    // Both the last-operation date and the closure date take the current local
                    // time.
                    document.LastOperationDate = DateTime.Now;
                    document.ClosureDate = DateTime.Now;
                    // The event is appended before the status is overwritten on the next step, so
                    // it captures the previous status as its old value.
                    scope.AppendEvents(Guid.NewGuid(),
                        new DeliveryDocumentStatusChangedEvent(request.User.Id,
                            document.Id,
                            document.DocumentStatus,
                            DocumentStatus.Closed));
                    document.DocumentStatus = DocumentStatus.Closed;

                    foreach (var deliveryDocumentPositionDto in request.DeliveryDocumentDto.Positions)
                    {
                        // Positions without logistic units are skipped entirely, and their
                        // quantities stay unchanged.
                        if (deliveryDocumentPositionDto.LogisticUnits == null)
                        {
                            continue;
                        }

                        var position = await _deliveryDocumentPositionRepository.GetAsync(
                            deliveryDocumentPositionDto.Id, cancellationToken);
                        foreach (var requestLogisticUnit in deliveryDocumentPositionDto.LogisticUnits)
                        {
                            // Each logistic unit is created by a separate command sent through the
                            // mediator, then reloaded by its returned id to read its quantity.
                            var logisticUnitId = await _mediator
                                .Send(new CreateLogisticUnitCommand(requestLogisticUnit), cancellationToken);

                            var logisticUnit = await _logisticUnitRepository.GetAsync(logisticUnitId, cancellationToken);

                            // A null quantity counts as 0, so unit quantities add up: a position
                            // with a null quantity that receives units of 5 and 3 ends at 8.
                            position.Quantity = (position.Quantity ?? 0) + logisticUnit.Quantity;

                            await _eventRecorderOld.RegisterDeliveryPerform(document, logisticUnit);
                            await _deliveryDocumentHelper.CreateDeliveryPositionItem(request.User.Id, logisticUnit,
                                position);
                        }

                        // The position is updated once, after all its units have been added.
                        await _deliveryDocumentPositionRepository.UpdateAsync(position, cancellationToken);
                    }

                    // The sum is recomputed only after every position has been updated.
                    await _deliveryDocumentHelper.UpdateDocumentSum(document);
                    await _deliveryDocumentRepository.UpdateAsync(document, cancellationToken);
                    worker.Complete();
                }

                // Events are submitted after the unit of work's using block has ended, and only if
                // no exception left it early.
                await scope.Submit(cancellationToken);
                return Unit.Value;
            }
        }
    }
}
