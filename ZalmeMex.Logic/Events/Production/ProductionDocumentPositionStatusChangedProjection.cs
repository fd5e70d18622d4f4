/*
 * Reacts to a production document position changing status, inside one unit of work and one event
 * store scope. Every real change is first written to the event history. A move to InProgress may
 * start the parent document. A move to Done may close it, cancels every linked shipping and
 * delivery document, stores the summed customer shipment value on the position, recalculates
 * document sums and, under the theoretical price strategy, reprices the first linked delivery
 * document. Status events produced along the way are appended to the scope and submitted only
 * after the unit of work block has ended.
 */
using MediatR;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Events;
using ZalmeMex.Events.Projections;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Events.Deliveries;
using ZalmeMex.Logic.Events.Shipping;
using ZalmeMex.Logic.Helpers.Deliveries;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Helpers.Productions;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Events.Production
{
    /// <summary>
    /// Keeps no per-event state apart from the stream id below; each ApplyEvent call reloads what
    /// it needs through the repositories.
    /// </summary>
    public class ProductionDocumentPositionStatusChangedProjection : Projection<ProductionDocumentPositionStatusChangedEvent>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;
        private readonly ProductionDocumentRepository _productionDocumentRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly IEventStore _eventStore;

        private readonly EventRecorder _eventRecorder;

        private readonly EventProjectionSettings _eventProjectionSettings;

        private readonly ProductionDocumentHelper _productionDocumentHelper;

        private readonly DocumentNumberSettingRepository _documentNumberSettingRepository;

        private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;

        private readonly DeliveryPositionItemRepository _deliveryPositionItemRepository;

        private readonly LogisticUnitRepository _logisticUnitRepository;

        private readonly DeliveryDocumentHelper _deliveryDocumentHelper;

        /// <summary>
        /// Created once per projection instance, so every event this instance appends, for any
        /// position, goes to the same stream id.
        /// </summary>
        private readonly Guid _streamId = Guid.NewGuid();

        public ProductionDocumentPositionStatusChangedProjection(UnitOfWorkFactory factory, IMediator mediator, ProductionDocumentPositionRepository productionDocumentPositionRepository, ProductionDocumentRepository productionDocumentRepository, ShippingDocumentRepository shippingDocumentRepository, DeliveryDocumentRepository deliveryDocumentRepository, IEventStore eventStore, EventRecorder eventRecorder, EventProjectionSettings eventProjectionSettings, ProductionDocumentHelper productionDocumentHelper, DocumentNumberSettingRepository documentNumberSettingRepository, DeliveryDocumentPositionRepository deliveryDocumentPositionRepository, DeliveryPositionItemRepository deliveryPositionItemRepository, LogisticUnitRepository logisticUnitRepository, DeliveryDocumentHelper deliveryDocumentHelper)
        {
            _factory = factory;
            _mediator = mediator;
            _productionDocumentPositionRepository = productionDocumentPositionRepository;
            _productionDocumentRepository = productionDocumentRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _eventStore = eventStore;
            _eventRecorder = eventRecorder;
            _eventProjectionSettings = eventProjectionSettings;
            _productionDocumentHelper = productionDocumentHelper;
            _documentNumberSettingRepository = documentNumberSettingRepository;
            _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
            _deliveryPositionItemRepository = deliveryPositionItemRepository;
            _logisticUnitRepository = logisticUnitRepository;
            _deliveryDocumentHelper = deliveryDocumentHelper;
        }

        protected override async Task ApplyEvent(Event<ProductionDocumentPositionStatusChangedEvent> @event, CancellationToken cancellationToken)
        {
            // A status that did not actually change is ignored entirely: no history entry, no unit
            // of work and no appended events.
            if (@event.Data.StatusBefore == @event.Data.StatusAfter)
            {
                return;
            }

            // The scope wraps the unit of work, so events appended by the helper methods are
            // submitted only after the worker has been disposed; if anything throws first, Submit
            // is never reached.
            using (IEventStoreScope scope = _eventStore.CreateScope())
            {
                using (UnitOfWorkItem worker = _factory.Create(false, true, _eventProjectionSettings.DefaultIsolationLevel))
                {
                    // The history entry is written inside the worker's using block and before the
                    // switch, so it comes before any status-specific work.
                    await _eventRecorder.ProductionDocumentPositionStatusChanged(@event.Timestamp,
                        @event.Data.UserId, @event.Data.PositionId, @event.Data.StatusBefore,
                        @event.Data.StatusAfter, EventSource.Normal, cancellationToken);

                    // Each known target status ends with Complete; the helpers below are the only
                    // places that append events to the scope.
                    switch (@event.Data.StatusAfter)
                    {
                        case ProductionDocumentPositionStatus.InProgress:

                            await PositionInProgress(@event, scope, cancellationToken);

                            worker.Complete();

                            break;

                        case ProductionDocumentPositionStatus.Done:

                            await PositionDone(@event, scope, cancellationToken);

                            worker.Complete();

                            break;

                        // Waiting and Cancelled need no follow-up, and the worker is still
                        // completed after the history entry above.
                        case ProductionDocumentPositionStatus.Waiting:
                        case ProductionDocumentPositionStatus.Cancelled:

                            worker.Complete();

                            break;

                        // Any other status value throws before Complete and before Submit, so no
                        // appended events leave this call.
                        default:

                            throw new ArgumentOutOfRangeException();
                    }
                }

                await scope.Submit(cancellationToken);
            }
        }

        /// <summary>
        /// Starts the parent production document when one of its positions goes into progress. Only
        /// a document still in Waiting moves to InProgress, with a matching status event appended;
        /// a document in any other status is left as it is.
        /// </summary>
        private async Task PositionInProgress(Event<ProductionDocumentPositionStatusChangedEvent> @event, IEventStoreScope scope,
            CancellationToken cancellationToken)
        {
            DataModel.Production.ProductionDocumentPosition position = await _productionDocumentPositionRepository.GetAsync(@event.Data.PositionId, cancellationToken);

            // A missing position returns quietly, and the caller still calls Complete after the
            // history entry written earlier.
            if (position == null)
            {
                return;
            }

            if (position.ProductionDocument.Status == ProductionDocumentStatus.Waiting)
            {
                position.ProductionDocument.Status = ProductionDocumentStatus.InProgress;

                await _productionDocumentRepository.UpdateAsync(position.ProductionDocument, cancellationToken);

                scope.AppendEvents(_streamId, new ProductionDocumentStatusChangeEvent(@event.Data.UserId, position.ProductionDocument.Id,
                    ProductionDocumentStatus.Waiting, ProductionDocumentStatus.InProgress));
            }
        }

        /// <summary>
        /// Closes out a position that reached Done, in a fixed order. It first closes the document
        /// if all positions are done, then cancels linked shipping and delivery documents while
        /// summing customer shipment values. It stores that sum on the position, refreshes the
        /// production document sum, and finally may reprice the delivery side with the same sum.
        /// </summary>
        private async Task PositionDone(Event<ProductionDocumentPositionStatusChangedEvent> @event, IEventStoreScope scope,
            CancellationToken cancellationToken)
        {
            DataModel.Production.ProductionDocumentPosition position = await _productionDocumentPositionRepository.GetAsync(@event.Data.PositionId, cancellationToken);

            // A missing position returns before any document is touched, and the caller still
            // completes the worker.
            if (position == null)
            {
                return;
            }

            // A document already in Done still has its ClosureDate overwritten and gets a
            // Done-to-Done event, which ProductionDocumentStatusChangeProjection skips because its
            // before and after values match.
            if (position.ProductionDocument.Positions.All(x => x.Status == ProductionDocumentPositionStatus.Done))
            {
                // The previous status is captured before the overwrite so the appended event
                // reports the real transition.
                ProductionDocumentStatus statusBefore = position.ProductionDocument.Status;

                position.ProductionDocument.Status = ProductionDocumentStatus.Done;
                // ClosureDate comes from DateTime.Now, the local clock of the machine running this
                // code, not from the event timestamp.
                position.ProductionDocument.ClosureDate = DateTime.Now;

                await _productionDocumentRepository.UpdateAsync(position.ProductionDocument, cancellationToken);

                scope.AppendEvents(_streamId, new ProductionDocumentStatusChangeEvent(@event.Data.UserId, position.ProductionDocument.Id,
                    statusBefore, ProductionDocumentStatus.Done));
            }

            // Fetches every shipping document tied to this position in a single page, since
            // PageSize is int.MaxValue.
            IList<DataModel.Shipment.ShippingDocument> outcomeDocuments = await _shippingDocumentRepository.FindAllAsync(new ShippingDocumentFilterDto
            {
                IncludeAllProductionDocumentPositions = false,
                ProductionDocumentPositions = new List<long>
                {
                    @event.Data.PositionId
                },
                FetchAll = false,
                IssueDate = null,
                PageSize = int.MaxValue
            }); ;

            // Starts at zero, so a position with no customer shipping documents ends up with a
            // ShippedUnitsValue of 0.
            decimal shippedUnitsValue = default;

            foreach (DataModel.Shipment.ShippingDocument outcomeDocument in outcomeDocuments)
            {
                // The value is summed before the cancellation check, so customer documents that
                // were already cancelled still count. For example, customer documents worth 100
                // and 50, with the second already cancelled, give 150, and only the first is
                // cancelled below.
                if (outcomeDocument.DocumentType == Common.Enums.Shipping.ShippingDocumentType.CustomerDocument)
                {
                    shippedUnitsValue += outcomeDocument.ShippedUnitsValue;
                }

                // Every shipping document that is not already cancelled, of any type, is
                // cancelled, with its prior status captured for the appended event; already
                // cancelled ones get no event.
                if (outcomeDocument.DocumentStatus != Common.Enums.Document.DocumentStatus.Cancelled)
                {
                    Common.Enums.Document.DocumentStatus statusBefore = outcomeDocument.DocumentStatus;

                    outcomeDocument.DocumentStatus = Common.Enums.Document.DocumentStatus.Cancelled;

                    await _shippingDocumentRepository.UpdateAsync(outcomeDocument, cancellationToken);

                    scope.AppendEvents(_streamId, new ShippingDocumentStatusChangedEvent(@event.Data.UserId, outcomeDocument.Id, statusBefore,
                        outcomeDocument.DocumentStatus));
                }
            }

            // Delivery documents linked to the same position are fetched the same way and
            // cancelled under the same rule, but they add nothing to the sum.
            IList<DataModel.Deliveries.DeliveryDocument> incomeDocuments = await _deliveryDocumentRepository.FindAllAsync(new DeliveryDocumentFilterDto
            {
                IncludeAllProductionDocumentPositions = false,
                ProductionDocumentPositions = new List<long>
                {
                    @event.Data.PositionId
                },
                FetchAll = false,
                PageSize = int.MaxValue
            });

            foreach (DataModel.Deliveries.DeliveryDocument incomeDocumentListItem in incomeDocuments)
            {
                if (incomeDocumentListItem.DocumentStatus != Common.Enums.Document.DocumentStatus.Cancelled)
                {
                    Common.Enums.Document.DocumentStatus statusBefore = incomeDocumentListItem.DocumentStatus;

                    incomeDocumentListItem.DocumentStatus = Common.Enums.Document.DocumentStatus.Cancelled;

                    await _deliveryDocumentRepository.UpdateAsync(incomeDocumentListItem, cancellationToken);

                    scope.AppendEvents(_streamId, new DeliveryDocumentStatusChangedEvent(@event.Data.UserId, incomeDocumentListItem.Id, statusBefore,
                        incomeDocumentListItem.DocumentStatus));
                }
            }

            // The first delivery document in query order becomes the repricing target. The loop
            // above has already set its status to Cancelled in memory, and it is null when none
            // were found.
            DataModel.Deliveries.DeliveryDocument incomeDocument = incomeDocuments.FirstOrDefault();

            // Overwrites the position's value with the fresh sum rather than adding to it, so
            // rerunning with the same linked documents yields the same figure.
            position.ShippedUnitsValue = shippedUnitsValue;

            await _productionDocumentPositionRepository.UpdateAsync(position, cancellationToken);

            // The production document sum is refreshed only after the position holds its new
            // shipped value.
            await _productionDocumentHelper.UpdateDocumentSum(position.ProductionDocument);

            // Numbering settings are matched by the production document's number; when no setting
            // matches, the repricing step is skipped.
            DataModel.Documents.DocumentNumberSetting documentNumberSetting = await _documentNumberSettingRepository.FindForNumberAsync(position.ProductionDocument?.DocumentNumber);

            if (documentNumberSetting != null)
            {
                // Repricing runs only under the theoretical price strategy, when a delivery
                // document exists and its NetValueInCurrency differs from the shipped sum; equal
                // values leave nothing to adjust.
                if (documentNumberSetting.ProductionPriceStrategy == PriceStrategy.TheoreticalPrice
                    && incomeDocument != null
                    && incomeDocument.NetValueInCurrency != shippedUnitsValue)
                {
                    // Only positions of that delivery document that carry this production
                    // position's material are repriced.
                    IList<DataModel.Deliveries.DeliveryDocumentPosition> incomeDocumentPositions = await _deliveryDocumentPositionRepository.FindAllAsync(new DeliveryDocumentPositionFilterDto
                    {
                        IncludeAllDocuments = false,
                        Documents = new List<long>
                        {
                            incomeDocument.Id
                        },
                        IncludeAllMaterials = false,
                        Materials = new List<long>
                        {
                            position.Material.Id
                        }
                    }, cancellationToken);

                    foreach (DataModel.Deliveries.DeliveryDocumentPosition incomeDocumentPosition in incomeDocumentPositions)
                    {
                        // Quantity is nullable, so a null or zero value fails this test and the
                        // planned quantity is tried instead.
                        if (incomeDocumentPosition.Quantity > 0)
                        {
                            // Both the base and the currency unit price get the whole shipped sum
                            // divided by this position's quantity; for example, 150 over a
                            // quantity of 3 gives 50 in each field.
                            incomeDocumentPosition.NetUnitPrice = incomeDocumentPosition.NetUnitPriceInCurrency = shippedUnitsValue / incomeDocumentPosition.Quantity.Value;

                            await _deliveryDocumentPositionRepository.UpdateAsync(incomeDocumentPosition, cancellationToken);
                        }

                        else if (incomeDocumentPosition.PlannedQuantity > 0)
                        {
                            // This is the fallback to PlannedQuantity. When neither quantity is
                            // above zero, the position is left untouched, which also avoids
                            // dividing by zero.
                            incomeDocumentPosition.NetUnitPrice = incomeDocumentPosition.NetUnitPriceInCurrency = shippedUnitsValue / incomeDocumentPosition.PlannedQuantity.Value;

                            await _deliveryDocumentPositionRepository.UpdateAsync(incomeDocumentPosition, cancellationToken);
                        }
                    }

                    // Position items are filtered the same way, by delivery document and material,
                    // and each item points at a logistic unit by reference.
                    IList<DataModel.Deliveries.DeliveryPositionItem> incomePositionItems = await _deliveryPositionItemRepository.FindAllAsync(new DeliveryPositionItemFilterDto
                    {
                        IncludeAllDocuments = false,
                        Documents = new List<long>
                        {
                            incomeDocument.Id
                        },
                        IncludeAllMaterials = false,
                        Materials = new List<long>
                        {
                            position.Material.Id
                        }
                    }, cancellationToken);

                    foreach (DataModel.Deliveries.DeliveryPositionItem incomePositionItem in incomePositionItems)
                    {
                        // Items without a positive quantity are skipped, as are items whose
                        // reference matches no logistic unit.
                        if (incomePositionItem.Quantity > 0)
                        {
                            DataModel.ContainerManagement.LogisticUnit logisticUnit = await _logisticUnitRepository.FindByReferenceAsync(incomePositionItem.LogisticUnitReference, cancellationToken);

                            if (logisticUnit != null)
                            {
                                // Each unit is priced with the whole shipped sum over its own
                                // item's quantity; for example, 150 over an item quantity of 5
                                // gives 30.
                                logisticUnit.NetUnitPrice = shippedUnitsValue / incomePositionItem.Quantity;

                                await _logisticUnitRepository.UpdateAsync(logisticUnit, cancellationToken);
                            }
                        }
                    }

                    // The delivery document total is recalculated last, after its positions and
                    // logistic units hold the new prices.
                    await _deliveryDocumentHelper.UpdateDocumentSum(incomeDocument);
                }
            }
        }
    }
}
