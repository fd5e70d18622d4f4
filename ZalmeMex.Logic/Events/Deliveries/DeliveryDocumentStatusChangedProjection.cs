/*
 * Reacts to a delivery document changing status by recording the change through EventRecorder and,
 * when the new status is Finished, running follow-up work on the document. Inside one unit of
 * work, that work can copy the closing date into the issue date and flag quantity mismatches. It
 * can also refresh the linked order, add delivered quantity and weight to a parent production
 * position and close that position, and mail an HTML discrepancy report. Events produced along the
 * way go into an event-store scope that is submitted only after the unit of work has ended.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using Serilog;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Events;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.Deliveries;
using ZalmeMex.Logic.Commands.Mail;
using ZalmeMex.Logic.Events.Deliveries;
using ZalmeMex.Logic.Events.Production;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Helpers.Deliveries;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.ServiceInterfaces.Integrations;

namespace ZalmeMex.Logic.Events.Deliveries
{
    public class DeliveryDocumentStatusChangedProjection : IHelper
    {
        private readonly EventRecorder _eventRecorder;
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly IMediator _mediator;
        private readonly DeliveryDocumentHelper _deliveryDocumentHelper;
        private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;
        private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;
        private readonly DeliveryPositionItemRepository _deliveryPositionItemRepository;
        private readonly DocumentNumberSettingRepository _documentNumberSettingRepository;
        private readonly IEventStore _eventStore;
        private readonly EventProjectionSettings _eventProjectionSettings;
        
        public DeliveryDocumentStatusChangedProjection(
            EventRecorder eventRecorder,
            UnitOfWorkFactory factory,
            DeliveryDocumentRepository deliveryDocumentRepository,
            IMediator mediator,
            DeliveryDocumentHelper deliveryDocumentHelper,
            DeliveryDocumentPositionRepository deliveryDocumentPositionRepository,
            ProductionDocumentPositionRepository productionDocumentPositionRepository,
            DeliveryPositionItemRepository deliveryPositionItemRepository,
            DocumentNumberSettingRepository documentNumberSettingRepository,
            IEventStore eventStore,
            EventProjectionSettings eventProjectionSettings
        )
        {
            _eventRecorder = eventRecorder;
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _mediator = mediator;
            _deliveryDocumentHelper = deliveryDocumentHelper;
            _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
            _productionDocumentPositionRepository = productionDocumentPositionRepository;
            _deliveryPositionItemRepository = deliveryPositionItemRepository;
            _documentNumberSettingRepository = documentNumberSettingRepository;
            _eventStore = eventStore;
            _eventProjectionSettings = eventProjectionSettings;
        }

        /// <summary>
        /// Entry point for each DeliveryDocumentStatusChangedEvent; DocumentFinished works inside
        /// the unit of work and the scope created here.
        /// </summary>
        public async Task ApplyEvent(Event<DeliveryDocumentStatusChangedEvent> @event, CancellationToken cancellationToken)
        {
            // A change to the same status is ignored: nothing is recorded, no unit of work is
            // opened and no scope is created.
            if (@event.Data.StatusBefore == @event.Data.StatusAfter)
            {
                return;
            }
            
            // Declared with a using statement, the scope stays alive for the whole method, after
            // the unit-of-work block below has ended, so it can still be submitted at the end.
            using var scope = _eventStore.CreateScope();
            using (var worker = _factory.Create(false, true, _eventProjectionSettings.DefaultIsolationLevel))
            {
                // The status change is recorded first, with source ManualOrHtml, and then the
                // status-specific work runs in the same unit of work.
                await _eventRecorder.DeliveryDocumentStatusChanged(
                    @event.Timestamp,
                    @event.Data.UserId,
                    @event.Data.DocumentId,
                    @event.Data.StatusBefore,
                    @event.Data.StatusAfter,
                    EventSource.ManualOrHtml,
                    cancellationToken);

                // Only Finished triggers extra work; New, Work and Closed are recorded and nothing
                // more.
                switch (@event.Data.StatusAfter)
                {
                    case DocumentStatus.New:
                        break;
                    case DocumentStatus.Work:
                        break;
                    case DocumentStatus.Finished:
                        await DocumentFinished(@event, scope, cancellationToken);
                        break;
                    case DocumentStatus.Closed:
                        break;
                    default:
                        // Any other status throws before worker.Complete(), so the unit of work is
                        // disposed without completing and scope.Submit is never reached.
                        throw new ArgumentOutOfRangeException();
                }
                
                worker.Complete();
            }
            // If an exception escapes the unit-of-work block, this line is skipped and the scope
            // is disposed without submitting.
            await scope.Submit(cancellationToken);
        }

        /// <summary>
        /// Runs the Finished follow-up in a fixed order: issue date, quantity flag, order,
        /// production position, then mail report. Every step works on the document loaded once at
        /// the start.
        /// </summary>
        private async Task DocumentFinished(Event<DeliveryDocumentStatusChangedEvent> @event, IEventStoreScope scope, CancellationToken cancellationToken)
        {
            var document = await _deliveryDocumentRepository.FindByIdAsync(@event.Data.DocumentId, cancellationToken);
            if (document == null)
            {
                // If the document no longer exists, the work ends silently; the status change is
                // already recorded and the caller still completes the unit of work.
                return;
            }

            // Number settings are looked up by the document's DocumentNumber; when none match, the
            // issue-date, parent-closing and mail steps are all skipped.
            var settings = await _documentNumberSettingRepository.FindForNumberAsync(document.DocumentNumber);
            if (settings != null && settings.OverrideIssueDateWithClosingDate)
            {
                // IssueDate is replaced by the document's ClosureDate and saved at once.
                document.IssueDate = document.ClosureDate;
                await _deliveryDocumentRepository.UpdateAsync(document, cancellationToken);
            }
            
            var positions = await _deliveryDocumentPositionRepository.FindPositionsOfDocumentAsync(document, cancellationToken);
            // QuantityFail is set when any position's Quantity differs from its PlannedQuantity,
            // for example planned 10 and received 8. This method only ever sets the flag and never
            // clears it, and the document may be saved a second time here.
            if (positions.Any(x =>x.PlannedQuantity != x.Quantity))
            {
                document.QuantityFail = true;
                await _deliveryDocumentRepository.UpdateAsync(document, cancellationToken);
            }

            if (document.Order != null)
            {
                // The order status command runs first and the helper's UpdateInOrders second; both
                // work on the order attached to the document.
                await _mediator.Send(new UpdateDeliveryOrderStatusCommand(document.Order.Id), cancellationToken);
                await _deliveryDocumentHelper.UpdateInOrders(document.Order);
            }

            if (document.ProductionDocumentPosition != null)
            {
                // Only the first delivery position whose Material equals the production position's
                // Material, compared with ==, contributes.
                var deliveryDocumentPosition = positions.FirstOrDefault(x => x.Material == document.ProductionDocumentPosition.Material);
                if (deliveryDocumentPosition != null)
                {
                    // Missing values count as zero: a production Quantity of null plus a delivered
                    // 5 gives 5, and 10 plus 5 gives 15; Weight is summed the same way.
                    document.ProductionDocumentPosition.Quantity = (document.ProductionDocumentPosition.Quantity ?? 0) + (deliveryDocumentPosition.Quantity ?? 0);
                    document.ProductionDocumentPosition.Weight = (document.ProductionDocumentPosition.Weight ?? 0) + (deliveryDocumentPosition.Weight ?? 0);
                }

                // Closing is skipped when the position is already Closed, so no duplicate status
                // event is appended; the old status is kept for the event.
                if (settings != null && settings.CloseParentDocumentAfterClosing && document.ProductionDocumentPosition.Status != ProductionDocumentPositionStatus.Closed)
                {
                    var previousStatus = document.ProductionDocumentPosition.Status;
                    document.ProductionDocumentPosition.Status = ProductionDocumentPositionStatus.Closed;
                    // Appended to the outer scope, which is submitted only after the unit of work
                    // has completed.
                    scope.AppendEvents(Guid.NewGuid(), new object[] { new ProductionDocumentPositionStatusChangedEvent(@event.Data.UserId, document.ProductionDocumentPosition.Id, previousStatus, ProductionDocumentPositionStatus.Closed)});
                }
                
                // The production position is saved whenever one is linked, even if neither its
                // totals nor its status changed.
                await _productionDocumentPositionRepository.UpdateAsync(document.ProductionDocumentPosition, cancellationToken);
            }

            // The mail report is built only when the settings name a recipient address, so
            // settings is non-null when the mail is sent below.
            if (settings != null && !string.IsNullOrEmpty(settings.DiscrepancyReportMailAddress))
            {
                var discrepancyText = string.Empty;
                if (positions.Any(x =>x.PlannedQuantity != x.Quantity))
                {
                    discrepancyText += "<h3>Positions:</h3>";
                    // Each mismatching position adds its material reference and name, then planned
                    // != received, for example '10 != 8'.
                    foreach (var position in positions.Where(x =>x.PlannedQuantity != x.Quantity))
                    {
                        discrepancyText += position.Material.Reference + " " + position.Material.Name + " <br/>";
                        discrepancyText += $"{position.PlannedQuantity} != {position.Quantity} <br/>";
                        discrepancyText += "<hr/>";
                    }
                }

                if (!string.IsNullOrEmpty(document.IntegrationDocumentJson))
                {
                    // The stored integration JSON is parsed as DocumentDto so its items can be
                    // compared, per logistic unit, with what was received.
                    var integrationDocument = JsonConvert.DeserializeObject<DocumentDto>(document.IntegrationDocumentJson);
                    if (integrationDocument.Items != null && integrationDocument.Items.Count > 0)
                    {
                        // Received items are loaded once and searched in memory by both comparison
                        // passes.
                        var documentItems = await _deliveryPositionItemRepository.FindItemsOfDocumentAsync(document.Id);

                        var sumPositive = string.Empty;
                        var sumNegative = string.Empty;
                        var lotDiff = string.Empty;
                        foreach (var integrationDocumentItem in integrationDocument.Items)
                        {
                            // First pass, from the integration side; integration items without a
                            // logistic unit reference are skipped.
                            if (!string.IsNullOrEmpty(integrationDocumentItem.LogisticUnitReference))
                            {
                                var documentItem = documentItems.FirstOrDefault(x => x.LogisticUnitReference == integrationDocumentItem.LogisticUnitReference);
                                if (documentItem == null)
                                {
                                    // A unit the integration expected but that was not received
                                    // goes under Units(-) with its full planned quantity.
                                    sumNegative += $"{integrationDocumentItem.LogisticUnitReference} {integrationDocumentItem.MaterialReference} {integrationDocumentItem.PlannedQuantity}<br/>";
                                }
                                else
                                {
                                    if (integrationDocumentItem.PlannedQuantity > documentItem.Quantity)
                                    {
                                        // An under-received unit reports the shortfall; for
                                        // example, planned 10 and received 7 gives 3.
                                        sumNegative += $"{integrationDocumentItem.LogisticUnitReference} {integrationDocumentItem.MaterialReference} {integrationDocumentItem.PlannedQuantity - documentItem.Quantity}<br/>";
                                    }

                                    // The lot is compared only when the integration gives one; any
                                    // different received lot, an empty one included, is listed
                                    // under Lot diff.
                                    if (!string.IsNullOrEmpty(integrationDocumentItem.LotNumber) && documentItem.LotNumber != integrationDocumentItem.LotNumber)
                                    {
                                        lotDiff +=
                                            $"'{integrationDocumentItem.LotNumber}'<>'{documentItem.LotNumber}' {integrationDocumentItem.MaterialReference} {integrationDocumentItem.PlannedQuantity}<br/>";
                                    }
                                }
                            }
                        }

                        // Second pass, from the received side; every received item is checked,
                        // whether or not it has a logistic unit reference.
                        foreach (var documentItem in documentItems)
                        {
                            var integrationDocumentItem = integrationDocument.Items.FirstOrDefault(x => x.LogisticUnitReference == documentItem.LogisticUnitReference);
                            if (integrationDocumentItem == null)
                            {
                                // A received unit that the integration did not list goes under
                                // Units(+) with its full quantity.
                                sumPositive += $"{documentItem.LogisticUnitReference} {documentItem.DeliveryDocumentPosition.Material.Reference} {documentItem.DeliveryDocumentPosition.Material.Name} {documentItem.Quantity}<br/>";
                            }
                            else if (integrationDocumentItem.PlannedQuantity < documentItem.Quantity)
                            {
                                // An over-received unit reports the excess; for example, received
                                // 12 against planned 10 gives 2.
                                sumPositive += $"{documentItem.LogisticUnitReference} {documentItem.DeliveryDocumentPosition.Material.Reference} {documentItem.DeliveryDocumentPosition.Material.Name} {documentItem.Quantity - integrationDocumentItem.PlannedQuantity}<br/>";
                            }
                        }

                        if (!string.IsNullOrEmpty(sumNegative))
                        {
                            discrepancyText += "<h3>Units(-):</h3>" + sumNegative + "<hr/>";
                        }
                        if (!string.IsNullOrEmpty(sumPositive))
                        {
                            discrepancyText += "<h3>Units(+):</h3>" + sumPositive + "<hr/>";
                        }
                        if (!string.IsNullOrEmpty(lotDiff))
                        {
                            discrepancyText += "<h3>Lot diff:</h3>" + lotDiff + "<hr/>";
                        }
                    }
                }
                

                // Empty text means no mismatch was found, so no mail is sent.
                if(!string.IsNullOrEmpty(discrepancyText))
                {
                    // The subject is 'Discrepancy WMS ' followed by the document's Number and
                    // ExternalDocumentNumber.
                    try
                    {
                        await _mediator
                            .Send(new MailSendDbSettingCommand(
                                    settings.DiscrepancyReportMailAddress,
                                    "Discrepancy WMS " + document.Number + " " +
                             document.ExternalDocumentNumber, discrepancyText),
                                cancellationToken);
                    }
                    catch (Exception e)
                    {
                        // A mail failure is logged and swallowed, so the unit of work can still
                        // complete and the scope can still be submitted.
                        Log.Logger.Error(e, "Error while sending discrepancy report.");
                    }
                }
            }
        }
    }
}
