/*
 * Closes a delivery document and books all its planned goods at once, for sites that run without a
 * warehouse plan and so have a single place. Handle opens an event-store scope and, inside it, a
 * unit of work. It checks the site and the document, appends a status-change event and marks the
 * document closed. For each position it sets the received quantity to the planned one, numbers a
 * new logistic unit, creates its lot, saves both and records the delivery. The unit of work is
 * completed before it is disposed, and the scope's events are submitted only after that.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Events.Deliveries;
using ZalmeMex.Logic.Helpers.Deliveries;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.SequenceService;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    internal class AutoReceiveDeliveryCommandHandler : IRequestHandler<AutoReceiveDeliveryCommand, Unit>
    {
        private readonly IEventStore _eventStore;
        private readonly UnitOfWorkFactory _factory;
        private readonly SiteRepository _siteRepository;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;
        private readonly SequenceHelper _sequenceHelper;
        private readonly LotRepository _lotRepository;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly EventRecorderOld _eventRecorderOld;
        private readonly DeliveryDocumentHelper _deliveryDocumentHelper;

        public AutoReceiveDeliveryCommandHandler(IEventStore eventStore, UnitOfWorkFactory factory, SiteRepository siteRepository,
            DeliveryDocumentRepository deliveryDocumentRepository, DeliveryDocumentPositionRepository deliveryDocumentPositionRepository,
            SequenceHelper sequenceHelper, LotRepository lotRepository, LogisticUnitRepository logisticUnitRepository,
            EventRecorderOld eventRecorderOld, DeliveryDocumentHelper deliveryDocumentHelper)
        {
            _eventStore = eventStore;
            _factory = factory;
            _siteRepository = siteRepository;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
            _sequenceHelper = sequenceHelper;
            _lotRepository = lotRepository;
            _logisticUnitRepository = logisticUnitRepository;
            _eventRecorderOld = eventRecorderOld;
            _deliveryDocumentHelper = deliveryDocumentHelper;
        }

        public async Task<Unit> Handle(AutoReceiveDeliveryCommand request, CancellationToken cancellationToken)
        {
            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create())
                {
                    var site = await _siteRepository.FindFirstWithAddressAsync();

                    // A missing site and a site without a single place fail the same way; every
                    // logistic unit below is put into site.OnlyPlace.
                    if (site?.OnlyPlace == null)
                    {
                        throw new WmsException(ZalmeMex.Resources.ErrorMessages.AutomaticReceiptOfGoodsIsPossibleOnlyInTheModeWithoutWarehousePlan);
                    }

                    var document = await _deliveryDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);

                    // A closed document is rejected, so running the command a second time on the
                    // same document throws here.
                    if (document.DocumentStatus == DocumentStatus.Closed)
                    {
                        throw new WmsException(ZalmeMex.Resources.ErrorMessages.Document0HasBeenAlreadyClosed, document.Number);
                    }

                    // The dates are set before the type check below; if that check throws, the
                    // method leaves before worker.Complete and scope.Submit are reached.
                    document.LastOperationDate = DateTime.Now;
                    document.ClosureDate = DateTime.Now;

                    if (document.DocumentType == DeliveryDocumentType.StockTakingTransfer)
                    {
                        throw new WmsException(ZalmeMex.Resources.ErrorMessages.InvalidDocumentTypeCannotAcceptGoodsBasedOnSuchDocument);
                    }

                    // The event is appended before the status is assigned, so
                    // document.DocumentStatus still holds the old status as the event's previous
                    // value.
                    scope.AppendEvents(Guid.NewGuid(), new DeliveryDocumentStatusChangedEvent(request.User.Id, document.Id, document.DocumentStatus,
                        DocumentStatus.Closed));

                    document.DocumentStatus = DocumentStatus.Closed;

                    foreach (var position in document.Positions)
                    {
                        // Receiving everything means the received quantity equals the plan; the
                        // logistic unit below copies this value.
                        position.Quantity = position.PlannedQuantity;
                        await _deliveryDocumentPositionRepository.UpdateAsync(position, cancellationToken);

                        # region 生成下架单

                        // Every position uses up its own number from the LogisticUnit sequence, so a
                        // document with three positions advances it three times.
                        var (number, lastNumber) =
                            await _sequenceHelper.GetAndUpdateLastNumber(new DocumentNumberDto
                            {
                                DocumentType = DocumentType.LogisticUnit
                            });

                        // Reference and LastNumber both come from the sequence call above, so each
                        // unit gets its own number.
                        var logisticUnit = new LogisticUnit
                        {
                            Reference = number,
                            NetUnitPrice = position.NetUnitPrice,
                            Place = site.OnlyPlace,
                            Material = position.Material,
                            Quantity = position.Quantity,
                            Owner = document.Owner,
                            LastNumber = lastNumber,
                        };

                        var lot = new Lot();

                        // The chained assignment gives the logistic unit and the lot the same
                        // timestamp.
                        logisticUnit.CreateDate = lot.Time = DateTime.Now;

                        // A position without a lot still gets a new lot, holding only the time and
                        // the document's supplier.
                        if (position.Lot is not null)
                        {
                            lot.Description = position.Lot.Description;
                            lot.ExpirationTime = position.Lot.ExpirationTime;
                            lot.Number = position.Lot.Number;
                            lot.ProductionTime = position.Lot.ProductionTime;
                        }

                        lot.Supplier = document.Supplier;

                        // The lot is saved before it is linked to the logistic unit and that unit
                        // is saved.
                        await _lotRepository.SaveAsync(lot, cancellationToken);

                        logisticUnit.Lot = lot;
                        await _logisticUnitRepository.SaveAsync(logisticUnit, cancellationToken);

                        # endregion

                        await _eventRecorderOld.RegisterDeliveryPerform(document, logisticUnit);

                        // Links the new logistic unit to its position on behalf of the requesting
                        // user.
                        await _deliveryDocumentHelper.CreateDeliveryPositionItem(request.User.Id, logisticUnit, position);
                    }

                    // Runs once after the loop, when every position holds its updated quantity.
                    await _deliveryDocumentHelper.UpdateDocumentSum(document);

                    // Reached only if nothing above threw.
                    worker.Complete();
                }

                // Sits outside the worker's using block, so events are submitted only after the
                // unit of work has been completed and disposed.
                await scope.Submit(cancellationToken);

                return Unit.Value;
            }
        }
    }
}
