/*
 * Builds a creation-history analysis for the requested logistic unit references and stores it as a
 * new AnalysisDocument. Handle loads the units, first from the live repository and then from
 * history for references not found there, and turns each into a DTO carrying its deliveries and
 * shipments. Deliveries and shipments tied to a production document pull in the production's
 * sub-shipments and sub-deliveries. Any logistic unit those reference that is not yet loaded is
 * appended to the shared logisticUnits list while Handle is still iterating it, so the analysis
 * widens transitively. Progress goes to the request's observer, and the report and parameters are
 * saved as JSON in a separate unit of work whose document Id is returned. Handle must assign
 * logisticUnits, _progressChannel and _percent before the helper methods run, because they read
 * and extend these fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit;

namespace ZalmeMex.Logic.Commands.Analysis.LogisticUnits
{
    internal class
        UnitCreationHistoryAnalysisCommandHandler : IRequestHandler<UnitCreationHistoryAnalysisCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly LogisticUnitHistoryRepository _logisticUnitHistoryRepository;
        /// <summary>
        /// Copied from the request in Handle so the production helpers can announce units they add
        /// without the request being passed to them.
        /// </summary>
        private IObserver<AnalysisCreationProgressNotification> _progressChannel;
        /// <summary>
        /// Last percentage sent to the observer. Handle uses it to skip repeated values, and the
        /// helpers reuse it in their "added unit" messages.
        /// </summary>
        private int _percent;
        /// <summary>
        /// Holds both LogisticUnit and LogisticUnitHistory instances in one list, live units first.
        /// It grows during Handle's loop when production links reveal new units.
        /// </summary>
        private List<object> logisticUnits;

        /// <summary>
        /// Recomputed on every access from the current contents of logisticUnits. Anything whose
        /// exact runtime type is not LogisticUnit is cast as LogisticUnitHistory.
        /// </summary>
        private List<string> logisticUnitsDtoReferences => logisticUnits
            .Select(item =>
                item.GetType() == typeof(LogisticUnit)
                    ? (item as LogisticUnit).Reference
                    : (item as LogisticUnitHistory).Reference).ToList();

        public UnitCreationHistoryAnalysisCommandHandler(UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository, LogisticUnitHistoryRepository logisticUnitHistoryRepository)
        {
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
            _logisticUnitHistoryRepository = logisticUnitHistoryRepository;
        }

        public async Task<long> Handle(UnitCreationHistoryAnalysisCommand request, CancellationToken cancellationToken)
        {
            _progressChannel = request.ProgressChannel;
            var startTime = System.DateTime.Now;
            // The resource text falls back to an empty string if it is null.
            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(ZalmeMex.Resources.Messages.CreatingAnalysisInProgress ?? "", 0));
            var result = new List<UnitCreationHistoryAnalysisDto>();
            // This unit of work stays open for the whole build loop, while each helper opens its
            // own unit of work inside it.
            using (_factory.Create(true, true))
            {
                logisticUnits = await DownloadLogisticUnits(request.Parameters.LogisticUnits, cancellationToken);
                // Count is re-read on every pass, so units appended by ProductionShipping or
                // ProductionDelivery during the loop are processed as well.
                for (var i = 0; i < logisticUnits.Count; i++)
                {
                    var e = logisticUnits[i];
                    // Skips a unit whose reference already has a DTO, so a reference loaded twice
                    // yields only one entry.
                    if (result.Select(x => x.Reference).Contains(
                        e.GetType() == typeof(LogisticUnit)
                            ? (e as LogisticUnit).Reference
                            : (e as LogisticUnitHistory).Reference)) continue;
                    var dto = e.GetType() == typeof(LogisticUnit)
                        ? (e as LogisticUnit).MapToCreationHistoryAnalysisDto()
                        : (e as LogisticUnitHistory).MapToCreationHistoryAnalysisDto();
                    // Deliveries runs before Shipments; both may append to logisticUnits through
                    // their production lookups.
                    dto.Deliveries = await Deliveries(dto, cancellationToken);
                    dto.Shipments = await Shipments(dto, cancellationToken);
                    result.Add(dto);

                    // Integer percentage of processed units, for example 3 of 8 gives 37. Because
                    // the list can grow, the value can go down, as in 5 of 10 giving 50 and then 6
                    // of 20 giving 30.
                    var percent = result.Count * 100 / logisticUnits.Count;
                    if (_percent != percent)
                    {
                        _percent = percent;
                        request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification("", percent));
                    }
                }
            }

            // Marks units the caller explicitly requested, as opposed to those added through
            // production links.
            foreach (var t in result)
            {
                t.Selected = request.Parameters.LogisticUnits.Contains(t.Reference);
            }
            // LINQ ordering is stable, so the second sort makes Selected the primary key and keeps
            // reference order within each group. Selected units come first, each group sorted by
            // reference.
            result = result.OrderBy(x => x.Reference).OrderByDescending(x => x.Selected).ToList();

            //Persist
            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(ZalmeMex.Resources.Messages.SavingAnalysis ?? "", 100));
            // Gets a fresh GUID string as its number. Both the original parameters and the ordered
            // report are stored as JSON text.
            var document = new AnalysisDocument
            {
                Number = System.Guid.NewGuid().ToString(),
                FriendlyName = request.FriendlyName,
                Parameters = Newtonsoft.Json.JsonConvert.SerializeObject(request.Parameters),
                CreateDate = System.DateTime.Now,
                Type = Common.Enums.AnalysisDocumentTypeEnum.LogisticUnit,
                Report = Newtonsoft.Json.JsonConvert.SerializeObject(result)
            };
            // Saving uses a separate unit of work opened after the read-only loading one has been
            // disposed. Complete is called only after SaveAsync succeeds.
            using (var worker = _factory.Create(false, true))
            {
                await worker.Session.SaveAsync(document, cancellationToken);
                worker.Complete();
            }
            // The message is formatted with the elapsed time since Handle started.
            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(string.Format(ZalmeMex.Resources.Messages.AnalysisSavingCompletedExecutionTime0, System.DateTime.Now - startTime), 100));
            request.ProgressChannel.OnCompleted();
            return document.Id;
        }

        /// <summary>
        /// Looks up references in pages of 2000. With 4500 references, 4500 / 2000 = 2, so pages 0
        /// to 2 query 2000, 2000 and 500 references. An exact multiple such as 4000, or an empty
        /// input, ends with a query for an empty list. References not found as live units are then
        /// looked up in history, and the result lists live units before history units.
        /// </summary>
        private async Task<List<object>> DownloadLogisticUnits(ICollection<string> logisticUnitsReferences, CancellationToken cancellationToken)
        {
            const int size = 2000;
            var logisticUnits = new List<LogisticUnit>();
            var logisticUnitsHistory = new List<LogisticUnitHistory>();
            var page = 0;
            while (page <= logisticUnitsReferences.Count / size)
            {
                logisticUnits.AddRange(await _logisticUnitRepository
                    .FindByReferenceAsync(logisticUnitsReferences.Skip(page++ * size).Take(size).ToList(),
                        cancellationToken));
            }

            page = 0;
            // Only references that no live unit matched are searched in history, so a reference
            // found live is never loaded twice.
            var logisticUnitsHistoryReference = logisticUnitsReferences
                .Where(x => !logisticUnits.Select(a => a.Reference).Contains(x)).ToList();
            while (page <= logisticUnitsHistoryReference.Count / size)
            {
                logisticUnitsHistory.AddRange(await _logisticUnitHistoryRepository
                    .FindByReference(logisticUnitsHistoryReference.Skip(page++ * size).Take(size).ToList(),
                        cancellationToken));
            }

            var result = new List<object>();
            foreach (var item in logisticUnits)
            {
                result.Add(item);
            }

            foreach (var item in logisticUnitsHistory)
            {
                result.Add(item);
            }

            return result;
        }
        
        /// <summary>
        /// Builds shipment DTOs for position items carrying the unit's reference. When the item's
        /// shipping document is linked to a production document position, that production's
        /// deliveries are attached as SubDelivery. Cancellation is checked before each item.
        /// </summary>
        private async Task<List<UnitCreationHistoryAnalysisShipmentsDto>> Shipments(UnitCreationHistoryAnalysisDto analysis, CancellationToken cancellationToken)
        {
            var result = new List<UnitCreationHistoryAnalysisShipmentsDto>();
            using (var worker = _factory.Create(true, true))
            {
                var shippingPositionItem = worker.Session
                    .Query<DataModel.Shipment.ShippingPositionItem>()
                    .Where(x => x.LogisticUnitReference == analysis.Reference).ToList();

                foreach (var item in shippingPositionItem)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    var temp = item.MapToCreationHistoryAnalysisShipmentsDto();
                    if (item.ShippingDocumentPosition.ShippingDocument.ProductionDocumentPosition != null)
                    {
                        temp.SubDelivery = await ProductionDelivery(item.ShippingDocumentPosition.ShippingDocument.ProductionDocumentPosition.Id, cancellationToken);
                    }

                    result.Add(temp);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Mirror of Shipments for delivery position items. A delivery linked to a production
        /// document gets that production's shipments as SubShipments.
        /// </summary>
        private async Task<List<UnitCreationHistoryAnalysisDeliveriesDto>> Deliveries(UnitCreationHistoryAnalysisDto analysis, CancellationToken cancellationToken)
        {
            var result = new List<UnitCreationHistoryAnalysisDeliveriesDto>();
            using (var worker = _factory.Create(true, true))
            {
                var deliveryPositionItem = worker.Session
                    .Query<DataModel.Deliveries.DeliveryPositionItem>()
                    .Where(x => x.LogisticUnitReference == analysis.Reference).ToList();

                foreach (var item in deliveryPositionItem)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    var temp = item.MapToCreationHistoryAnalysisDeliveriesDto();
                    if (item.DeliveryDocumentPosition.DeliveryDocument.ProductionDocumentPosition != null)
                    {
                        temp.SubShipments = await ProductionShipping(item.DeliveryDocumentPosition.DeliveryDocument.ProductionDocumentPosition.Id, cancellationToken);
                    }

                    result.Add(temp);
                }
            }
            return result;
        }

        /// <summary>
        /// Collects every shipping position item whose shipping document belongs to the given
        /// production position. Inside the query, a missing production link compares as 0L.
        /// </summary>
        private async Task<List<UnitCreationHistoryAnalysisSubShipmentsDto>> ProductionShipping(long productionId, CancellationToken cancellationToken)
        {
            List<UnitCreationHistoryAnalysisSubShipmentsDto> list = new List<UnitCreationHistoryAnalysisSubShipmentsDto>();
            using (var worker = _factory.Create(true, true))
            {
                var shippingPositionItem = worker.Session
                    .Query<DataModel.Shipment.ShippingPositionItem>()
                    .Where(x => (x.ShippingDocumentPosition.ShippingDocument.ProductionDocumentPosition != null
                                    ? x.ShippingDocumentPosition.ShippingDocument.ProductionDocumentPosition.Id
                                    : 0L) ==
                                productionId)
                    .ToList();
                
                foreach (var item in shippingPositionItem
                )
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    var temp = item.MapToCreationHistoryAnalysisSubShipmentsDto();
                    if (!string.IsNullOrEmpty(item.LogisticUnitReference))
                    {
                        temp.LogisticUnit = item.LogisticUnitReference;
                        // A reference not yet loaded is fetched and appended to logisticUnits, so
                        // Handle's loop later builds a DTO for it. The observer is told which unit
                        // was added, at the current percentage.
                        if (!logisticUnitsDtoReferences.Contains(item.LogisticUnitReference))
                        {
                            logisticUnits.AddRange(await DownloadLogisticUnits(new List<string> { item.LogisticUnitReference }, cancellationToken));
                            _progressChannel.OnNext(new AnalysisCreationProgressNotification(ZalmeMex.Resources.Messages.AddedLogisticUnitToAnalysis + " " + item.LogisticUnitReference, _percent));
                        }
                    }
                    list.Add(temp);
                }
            }
            return list;
        }
        
        /// <summary>
        /// Mirror of ProductionShipping for delivery position items. It adds logistic units it has
        /// not yet seen in the same way.
        /// </summary>
        private async Task<List<UnitCreationHistoryAnalysisSubDeliveriesDto>> ProductionDelivery(long productionId, CancellationToken cancellationToken)
        {
            List<UnitCreationHistoryAnalysisSubDeliveriesDto> list = new List<UnitCreationHistoryAnalysisSubDeliveriesDto>();
            using (var worker = _factory.Create(true, true))
            {
                var deliveryPositionItem = worker.Session
                    .Query<DataModel.Deliveries.DeliveryPositionItem>()
                    .Where(x => (x.DeliveryDocumentPosition.DeliveryDocument.ProductionDocumentPosition != null
                                    ? x.DeliveryDocumentPosition.DeliveryDocument.ProductionDocumentPosition.Id
                                    : 0L) == productionId)
                    .ToList();
                
                foreach (var item in deliveryPositionItem
                )
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    var temp = item.MapToCreationHistoryAnalysisSubDeliveriesDto();
                    if (!string.IsNullOrEmpty(item.LogisticUnitReference))
                    {
                        temp.LogisticUnit = item.LogisticUnitReference;
                        if (!logisticUnitsDtoReferences.Contains(item.LogisticUnitReference))
                        {
                            logisticUnits.AddRange(await DownloadLogisticUnits(new List<string> { item.LogisticUnitReference }, cancellationToken));
                            _progressChannel.OnNext(new AnalysisCreationProgressNotification(ZalmeMex.Resources.Messages.AddedLogisticUnitToAnalysis + " " + item.LogisticUnitReference, _percent));
                        }
                    }
                    list.Add(temp);
                }
            }
            return list;
        }
    }
}
