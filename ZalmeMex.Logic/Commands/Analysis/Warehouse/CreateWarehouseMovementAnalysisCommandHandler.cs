/*
 * Builds a warehouse movement report for each material and stores it as a new analysis document,
 * reporting progress on the request's channel along the way. Inside one read-only unit of work it
 * loads the selected materials, the logistic unit history up to the start date, and six lists of
 * completed shipping and delivery document positions issued in the date range. For each material
 * it takes the stock at the start date from the history, then adds and subtracts the period's
 * positions to get income, outcome, correction and final figures. The result list is serialized to
 * JSON and saved in a second unit of work, whose new id is returned.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.DataModel.Analysis;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Commands.Analysis.Warehouse
{
    /// <summary>
    /// MediatR handler that answers a warehouse movement command with the id of the saved analysis
    /// document.
    /// </summary>
    internal class CreateWarehouseMovementAnalysisCommandHandler : IRequestHandler<CreateWarehouseMovementAnalysisCommand, long>
    {
        /// <summary>
        /// Used twice in Handle: one unit of work for all reads and a separate one for the single
        /// save.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRepository _materialRepository;
        private readonly LogisticUnitHistoryRepository _logisticUnitHistoryRepository;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;

        public CreateWarehouseMovementAnalysisCommandHandler(UnitOfWorkFactory factory,
            MaterialRepository materialRepository,
            LogisticUnitHistoryRepository logisticUnitHistoryRepository,
            ShippingDocumentPositionRepository shippingDocumentPositionRepository,
            DeliveryDocumentPositionRepository deliveryDocumentPositionRepository)
        {
            _factory = factory;
            _materialRepository = materialRepository;
            _logisticUnitHistoryRepository = logisticUnitHistoryRepository;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
        }

        /// <summary>
        /// Progress runs from 0, through 30 to 100 while materials are processed, then stays at 100
        /// for saving and completion; the channel is completed only on the normal path through the
        /// method.
        /// </summary>
        public async Task<long> Handle(CreateWarehouseMovementAnalysisCommand request, CancellationToken cancellationToken)
        {
            // Starts at -1 so the first processed material always differs from it and sends a
            // progress update.
            int percent = -1;
            // Kept to report the total execution time in the final progress message.
            var startTime = System.DateTime.Now;

            // A missing resource text falls back to an empty string, so the notification never
            // carries a null message.
            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(Messages.CreatingAnalysisInProgress ?? "", 0));

            var result = new List<WarehouseMovementDto>();
            // All queries and the per-material calculation run inside this one unit of work; it is
            // disposed before the document is saved.
            using (var worker = _factory.Create(true))
            {
                // Stays null when no group references are given, which later means every group is
                // included; if references are given but none match, this becomes an empty list
                // instead of null.
                List<long> materialGroupsId = null;
                if (request.Parameters.MaterialGroupsReferences.Count > 0)
                    materialGroupsId = worker.Session.Query<DataModel.Materials.MaterialGroup>().Where(x => request.Parameters.MaterialGroupsReferences.Contains(x.Reference)).Select(x => x.Id).ToList();

                // Only group and measurement unit data are fetched with the materials; the same
                // filter object is handed to the mapper for each material, so the two must agree.
                // PageSize int.MaxValue loads all matching materials in one page.
                var materialFilterDto = new MaterialFilterDto
                {
                    FetchSupplier = false,
                    FetchGroup = true,
                    FetchExternalWarehouse = false,
                    FetchPlace = false,
                    FetchMeasurementUnit = true,
                    FetchTaxRate = false,
                    PageSize = int.MaxValue
                };
                // Narrows the material query to the resolved groups only when group references
                // were supplied.
                if (materialGroupsId != null)
                {
                    materialFilterDto.Groups = materialGroupsId;
                    materialFilterDto.IncludeAllGroups = false;
                }

                // Across the whole database - so we get warehouse entities in existing state
                var materials = await _materialRepository.FindAllAsync(materialFilterDto, cancellationToken);
                // History is read as of DateFrom with removed entries included, because the
                // initial stock calculation needs to see a removal to exclude that unit.
                var logisticUnitHistoryItems = _logisticUnitHistoryRepository.FindAll(new LogisticUnitFilterDto()
                {
                    FetchAll = true,
                    ArchivalTime = request.Parameters.DateFrom,
                    IncludeAllMaterialGroups = materialGroupsId == null,
                    MaterialGroups = materialGroupsId,
                    IncludeRemoved = true
                });

                // The six position queries share the same issue date range and Completed status
                // and differ only in document type, so a change to the range or statuses must be
                // made in each of them.
                var externalShippingPositions = await _shippingDocumentPositionRepository.FindAllAsync(new ShippingDocumentPositionFilterDto
                {
                    IssueDateFilter = new DateFilterDto { DateFrom = request.Parameters.DateFrom, DateFromAvailable = true, DateTo = request.Parameters.DateTo, DateToAvailable = true },
                    IncludeAllStatuses = false,
                    Statuses = new List<ZalmeMex.Common.Enums.Document.DocumentStatus>
                    {
                        ZalmeMex.Common.Enums.Document.DocumentStatus.Completed
                    },
                    IncludeAllTypes = false,
                    Types = new List<ZalmeMex.Common.Enums.Shipping.ShippingDocumentType>
                    {
                        ZalmeMex.Common.Enums.Shipping.ShippingDocumentType.ExternalShipping
                    }, PageSize = int.MaxValue
                }, cancellationToken);
                // External shipping corrections; their correction document type decides below
                // whether they change income or outcome.
                var externalShippingCorrectionPositions = await _shippingDocumentPositionRepository.FindAllAsync(new ShippingDocumentPositionFilterDto
                {
                    IssueDateFilter = new DateFilterDto { DateFrom = request.Parameters.DateFrom, DateFromAvailable = true, DateTo = request.Parameters.DateTo, DateToAvailable = true },
                    IncludeAllStatuses = false,
                    Statuses = new List<ZalmeMex.Common.Enums.Document.DocumentStatus>
                    {
                        ZalmeMex.Common.Enums.Document.DocumentStatus.Completed
                    },
                    IncludeAllTypes = false,
                    Types = new List<ZalmeMex.Common.Enums.Shipping.ShippingDocumentType>
                    {
                        ZalmeMex.Common.Enums.Shipping.ShippingDocumentType.ExternalShippingCorrection
                    }, PageSize = int.MaxValue
                }, cancellationToken);
                // Internal shipping positions, counted as outcome alongside external ones.
                var internalShippingPositions = await _shippingDocumentPositionRepository.FindAllAsync(new ShippingDocumentPositionFilterDto
                {
                    IssueDateFilter = new DateFilterDto { DateFrom = request.Parameters.DateFrom, DateFromAvailable = true, DateTo = request.Parameters.DateTo, DateToAvailable = true },
                    IncludeAllStatuses = false,
                    Statuses = new List<ZalmeMex.Common.Enums.Document.DocumentStatus>
                    {
                        ZalmeMex.Common.Enums.Document.DocumentStatus.Completed
                    },
                    IncludeAllTypes = false,
                    Types = new List<ZalmeMex.Common.Enums.Shipping.ShippingDocumentType>
                    {
                        ZalmeMex.Common.Enums.Shipping.ShippingDocumentType.InternalShipping
                    }, PageSize = int.MaxValue
                }, cancellationToken);
                // External delivery positions, counted as income.
                var externalDeliveryPositions = await _deliveryDocumentPositionRepository.FindAllAsync(new DeliveryDocumentPositionFilterDto
                {
                    IncludeAllStatuses = false,
                    Statuses = new List<ZalmeMex.Common.Enums.Document.DocumentStatus> { ZalmeMex.Common.Enums.Document.DocumentStatus.Completed },
                    IncludeAllTypes = false,
                    Types = new List<ZalmeMex.Common.Enums.Delivery.DeliveryDocumentType> { ZalmeMex.Common.Enums.Delivery.DeliveryDocumentType.ExternalDelivery },
                    IssueDateFilter = new DateFilterDto { DateFrom = request.Parameters.DateFrom, DateFromAvailable = true, DateTo = request.Parameters.DateTo, DateToAvailable = true },
                    FetchAll = false,
                    PageSize = int.MaxValue
                }, cancellationToken);
                // Internal delivery positions, also counted as income.
                var internalDeliveryPositions = await _deliveryDocumentPositionRepository.FindAllAsync(new DeliveryDocumentPositionFilterDto
                {
                    IncludeAllStatuses = false,
                    Statuses = new List<ZalmeMex.Common.Enums.Document.DocumentStatus> { ZalmeMex.Common.Enums.Document.DocumentStatus.Completed },
                    IncludeAllTypes = false,
                    Types = new List<ZalmeMex.Common.Enums.Delivery.DeliveryDocumentType> { ZalmeMex.Common.Enums.Delivery.DeliveryDocumentType.InternalDelivery },
                    IssueDateFilter = new DateFilterDto { DateFrom = request.Parameters.DateFrom, DateFromAvailable = true, DateTo = request.Parameters.DateTo, DateToAvailable = true },
                    FetchAll = false,
                    PageSize = int.MaxValue
                }, cancellationToken);
                // FetchAll is not set here, unlike the two delivery queries above, so it keeps the
                // filter's default value.
                var externalDeliveryCorrectionPositions = await _deliveryDocumentPositionRepository.FindAllAsync(new DeliveryDocumentPositionFilterDto
                {
                    IncludeAllStatuses = false,
                    Statuses = new List<ZalmeMex.Common.Enums.Document.DocumentStatus> { ZalmeMex.Common.Enums.Document.DocumentStatus.Completed },
                    IncludeAllTypes = false,
                    Types = new List<ZalmeMex.Common.Enums.Delivery.DeliveryDocumentType> { ZalmeMex.Common.Enums.Delivery.DeliveryDocumentType.ExternalDeliveryCorrection },
                    IssueDateFilter = new DateFilterDto { DateFrom = request.Parameters.DateFrom, DateFromAvailable = true, DateTo = request.Parameters.DateTo, DateToAvailable = true },
                    PageSize = int.MaxValue
                }, cancellationToken);


                // Every position list is filtered again for each material, so the work grows with
                // the number of materials times the number of positions.
                foreach (var material in materials)
                {
                    // All totals on the movement start from their defaults and are only
                    // accumulated below.
                    var movement = new WarehouseMovementDto
                    {
                        Material = MaterialMapper.MapToDto(material, materialFilterDto)
                    };

                    // initial state
                    foreach (var logisticUnitHistoryItem in logisticUnitHistoryItems.Where(x => x.Material == material && x.Time <= request.Parameters.DateFrom && x.LogisticUnitId != 0).GroupBy(x => x.LogisticUnitId))
                    {
                        // Only the latest history entry of each logistic unit at or before
                        // DateFrom counts. Example: unit 5 with entries of 10 and later 7 adds 7;
                        // if its latest entry is marked removed, it adds nothing. Entries with
                        // LogisticUnitId 0 are left out by the filter above.
                        var item = logisticUnitHistoryItem.OrderByDescending(x => x.Time).First();

                        // skip removed
                        if (item.Removed)
                            continue;

                        // A null quantity is counted as zero.
                        movement.InitialQuantity += item.Quantity ?? 0;
                    }

                    // final state
                    movement.FinalQuantity = movement.InitialQuantity;

                    // Final quantity starts at the initial stock and is then moved by each
                    // position. Shipping lowers it and adds to both the external and the total
                    // outcome, with value taken from ShippedUnitsValue.
                    foreach (var externalShippingPosition in externalShippingPositions.Where(x => x.Material == material))
                    {
                        movement.ExternalOutcomeQuantity += externalShippingPosition.Quantity ?? 0;
                        movement.ExternalOutcomeValue += externalShippingPosition.ShippedUnitsValue;
                        movement.OutcomeQuantity += externalShippingPosition.Quantity ?? 0;
                        movement.OutcomeValue += externalShippingPosition.ShippedUnitsValue;

                        movement.FinalQuantity -= externalShippingPosition.Quantity ?? 0;
                    }

                    // Internal shipping is handled like external shipping but fills the internal
                    // outcome totals.
                    foreach (var internalShippingPosition in internalShippingPositions.Where(x => x.Material == material))
                    {
                        movement.InterialOutcomeQuantity += internalShippingPosition.Quantity ?? 0;
                        movement.InternalOutcomeValue += internalShippingPosition.ShippedUnitsValue;
                        movement.OutcomeQuantity += internalShippingPosition.Quantity ?? 0;
                        movement.OutcomeValue += internalShippingPosition.ShippedUnitsValue;

                        movement.FinalQuantity -= internalShippingPosition.Quantity ?? 0;
                    }

                    // Delivery value is computed as quantity times net unit price with nulls as
                    // zero, e.g. 4 units at 2.5 add 10 to both the external and the total income
                    // value.
                    foreach (var externalDeliveryPosition in externalDeliveryPositions.Where(x => x.Material == material))
                    {
                        movement.ExternalIncomeQuantity += externalDeliveryPosition.Quantity ?? 0;
                        movement.ExternalIncomeValue += (externalDeliveryPosition.Quantity ?? 0) * (externalDeliveryPosition.NetUnitPrice ?? 0);
                        movement.IncomeQuantity += externalDeliveryPosition.Quantity ?? 0;
                        movement.IncomeValue += (externalDeliveryPosition.Quantity ?? 0) * (externalDeliveryPosition.NetUnitPrice ?? 0);
                        movement.FinalQuantity += externalDeliveryPosition.Quantity ?? 0;
                    }

                    // Internal deliveries raise the final quantity and fill the internal and total
                    // income figures in the same way.
                    foreach (var internalDeliveryPosition in internalDeliveryPositions.Where(x => x.Material == material))
                    {
                        movement.InterialIncomeQuantity += internalDeliveryPosition.Quantity ?? 0;
                        movement.InternalIncomeValue += (internalDeliveryPosition.Quantity ?? 0) * (internalDeliveryPosition.NetUnitPrice ?? 0);
                        movement.IncomeQuantity += internalDeliveryPosition.Quantity ?? 0;
                        movement.IncomeValue += (internalDeliveryPosition.Quantity ?? 0) * (internalDeliveryPosition.NetUnitPrice ?? 0);
                        movement.FinalQuantity += internalDeliveryPosition.Quantity ?? 0;
                    }

                    // A correction position whose document type is neither CorrectionIn nor
                    // CorrectionOut changes nothing.
                    foreach (var externalShippingCorrectionPosition in externalShippingCorrectionPositions.Where(x => x.Material == material))
                    {
                        // CorrectionIn on a shipping correction is recorded as a minus income
                        // correction: it lowers total income quantity and value and the final
                        // quantity.
                        if (externalShippingCorrectionPosition.CorrectionDocumentPosition.CorrectionDocument.DocumentType == ZalmeMex.Common.Enums.Correction.CorrectionDocumentType.CorrectionIn)
                        {
                            movement.ExternalIncomeCorrectionMinusQuantity += externalShippingCorrectionPosition.Quantity ?? 0;
                            movement.ExternalIncomeCorrectionMinusValue += (externalShippingCorrectionPosition.Quantity ?? 0) * (externalShippingCorrectionPosition.NetUnitPrice ?? 0);
                            movement.IncomeQuantity -= externalShippingCorrectionPosition.Quantity ?? 0;
                            movement.IncomeValue -= (externalShippingCorrectionPosition.Quantity ?? 0) * (externalShippingCorrectionPosition.NetUnitPrice ?? 0);
                            movement.FinalQuantity -= externalShippingCorrectionPosition.Quantity ?? 0;
                        }
                        // CorrectionOut on a shipping correction adds to total outcome with its
                        // shipped value and lowers the final quantity.
                        if (externalShippingCorrectionPosition.CorrectionDocumentPosition.CorrectionDocument.DocumentType == ZalmeMex.Common.Enums.Correction.CorrectionDocumentType.CorrectionOut)
                        {
                            movement.ExternalOutcomeCorrectionMinusQuantity += externalShippingCorrectionPosition.Quantity ?? 0;
                            movement.ExternalOutcomeCorrectionMinusValue += externalShippingCorrectionPosition.ShippedUnitsValue;
                            movement.OutcomeQuantity += externalShippingCorrectionPosition.Quantity ?? 0;
                            movement.OutcomeValue += externalShippingCorrectionPosition.ShippedUnitsValue;
                            movement.FinalQuantity -= externalShippingCorrectionPosition.Quantity ?? 0;
                        }
                    }

                    // Delivery corrections use the same two branches with quantity times net unit
                    // price as value.
                    foreach (var externalDeliveryCorrectionPosition in externalDeliveryCorrectionPositions.Where(x => x.Material == material))
                    {
                        // CorrectionIn on a delivery correction adds to income and raises the
                        // final quantity.
                        if (externalDeliveryCorrectionPosition.CorrectionDocumentPosition.CorrectionDocument.DocumentType == ZalmeMex.Common.Enums.Correction.CorrectionDocumentType.CorrectionIn)
                        {
                            movement.ExternalIncomeCorrectionPlusQuantity += externalDeliveryCorrectionPosition.Quantity ?? 0;
                            movement.ExternalIncomeCorrectionPlusValue += (externalDeliveryCorrectionPosition.Quantity ?? 0) * (externalDeliveryCorrectionPosition.NetUnitPrice ?? 0);
                            movement.IncomeQuantity += externalDeliveryCorrectionPosition.Quantity ?? 0;
                            movement.IncomeValue += (externalDeliveryCorrectionPosition.Quantity ?? 0) * (externalDeliveryCorrectionPosition.NetUnitPrice ?? 0);
                            movement.FinalQuantity += externalDeliveryCorrectionPosition.Quantity ?? 0;
                        }
                        // CorrectionOut on a delivery correction lowers total outcome quantity and
                        // value and raises the final quantity.
                        if (externalDeliveryCorrectionPosition.CorrectionDocumentPosition.CorrectionDocument.DocumentType == ZalmeMex.Common.Enums.Correction.CorrectionDocumentType.CorrectionOut)
                        {
                            movement.ExternalOutcomeCorrectionPlusQuantity += externalDeliveryCorrectionPosition.Quantity ?? 0;
                            movement.ExternalOutcomeCorrectionPlusValue += (externalDeliveryCorrectionPosition.Quantity ?? 0) * (externalDeliveryCorrectionPosition.NetUnitPrice ?? 0);
                            movement.OutcomeQuantity -= externalDeliveryCorrectionPosition.Quantity ?? 0;
                            movement.OutcomeValue -= (externalDeliveryCorrectionPosition.Quantity ?? 0) * (externalDeliveryCorrectionPosition.NetUnitPrice ?? 0);
                            movement.FinalQuantity += externalDeliveryCorrectionPosition.Quantity ?? 0;
                        }
                    }

                    // add to result
                    result.Add(movement);

                    // Scales the share of processed materials to 0..70 with integer division; e.g.
                    // with 200 materials, after 3 results 210 / 200 gives 1. A notification is
                    // sent only when that number changes, so at most about 71 updates go out. The
                    // loop body never runs when there are no materials, so the division never sees
                    // a zero count.
                    if (percent != result.Count * 70 / materials.Count)
                    {
                        percent = result.Count * 70 / materials.Count;
                        // Offset by 30 so the loop reports 30 to 100; the message is empty for
                        // these intermediate updates.
                        request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification("", 30 + percent));
                    }
                }
            }

            // Sent once the calculation is done and before the document is built and saved.
            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(Messages.SavingAnalysis ?? "", 100));

            // Create analysis
            var document = new AnalysisDocument
            {
                Number = System.Guid.NewGuid().ToString(),
                FriendlyName = request.FriendlyName,
                Parameters = JsonConvert.SerializeObject(request.Parameters),
                CreateDate = System.DateTime.Now,
                Type = ZalmeMex.Common.Enums.AnalysisDocumentTypeEnum.WarehouseMovement,
                Report = JsonConvert.SerializeObject(result)
            };

            // Opened with different arguments from the reading unit of work and used only for the
            // save.
            using (var worker = _factory.Create(false, true))
            {
                // Complete is called only after the save has finished; an exception from SaveAsync
                // skips both it and the completion messages below.
                await worker.Session.SaveAsync(document, cancellationToken);
                worker.Complete();
            }

            // Elapsed time is the difference between now and the start of Handle, formatted into
            // the resource message.
            request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(string.Format(Messages.AnalysisSavingCompletedExecutionTime0, System.DateTime.Now - startTime), 100));
            // Ends the progress stream; nothing more is sent on this channel after this call.
            request.ProgressChannel.OnCompleted();

            // Id is read after the save, so it is the value held by the document after SaveAsync
            // has run.
            return document.Id;
        }
    }
}
