/*
 * Builds an outcome-order analysis from a chosen set of in-progress RW shipping documents and
 * saves it as an analysis document. Inside one unit of work it loads into memory every logistic
 * unit, material, available size range, inbound order, matching document and position, and
 * supplier price. It then sums the planned demand of the selected documents' positions per
 * material and length. A second pass adds per-warehouse stock and quantities in orders to each
 * summed position. The parameters and positions are serialized to JSON and saved in a second unit
 * of work, while progress messages go to the request's channel, which is completed at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Helpers.Analysis;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.OutcomeOrder;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Commands.Analysis.OutcomeOrder
{
    /// <summary>
    /// MediatR handler that returns the id of the saved analysis document. Data is fetched whole
    /// and matched in memory, so the cost follows the size of the tables rather than the number of
    /// selected documents.
    /// </summary>
    internal class CreateOutcomeOrderAnalysisCommandHandler : IRequestHandler<CreateOutcomeOrderAnalysisCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly MaterialAvailableSizeRepository _materialAvailableSizeRepository;
        private readonly InOrderRepository _inOrderRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly MaterialSupplierPriceRepository _materialSupplierPriceRepository;
        private readonly AnalysisHelper _analysisHelper;


        public CreateOutcomeOrderAnalysisCommandHandler(UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository, MaterialRepository materialRepository, MaterialAvailableSizeRepository materialAvailableSizeRepository, InOrderRepository inOrderRepository, ShippingDocumentRepository shippingDocumentRepository, ShippingDocumentPositionRepository shippingDocumentPositionRepository, MaterialSupplierPriceRepository materialSupplierPriceRepository, AnalysisHelper analysisHelper)
        {
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
            _materialRepository = materialRepository;
            _materialAvailableSizeRepository = materialAvailableSizeRepository;
            _inOrderRepository = inOrderRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _materialSupplierPriceRepository = materialSupplierPriceRepository;
            _analysisHelper = analysisHelper;
        }

        public async Task<long> Handle(CreateOutcomeOrderAnalysisCommand request, CancellationToken cancellationToken)
        {
            // Start time feeds the elapsed-time text of the final progress message.
            var startTime = DateTime.Now;
            var positions = new List<OutcomeOrderAnalysisPositionDto>();
            var parameters = request.Parameters;

            // This unit of work is used only for reading and is disposed before the analysis
            // document is built.
            using (var worker = _factory.Create(true))
            {
                // Factors start empty and gain one entry, with factor 1, for each group reference
                // met in the first loop.
                parameters.Factors = new List<OutcomeOrderGroupFactorDto>();

                // Every warehouse reference is listed for summing, and the referential list is
                // left empty. Both become part of the serialized parameters.
                parameters.SumQuantityWarehoses = worker.Session.Query<DataModel.Topology.Warehouse>().Select(x => x.Reference).ToList();

                parameters.ReferencialWarehouses = new List<string>();

                request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(ZalmeMex.Resources.Messages.StartingTheAnalysisCreation));

                request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(ZalmeMex.Resources.Messages.DownloadingLogisticUnits));
                // A page size of int.MaxValue fetches all rows in one page.
                var allUnits = (await _logisticUnitRepository.FindAllAsync(new LogisticUnitFilterDto() { PageSize = int.MaxValue })).ToList();

                request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(ZalmeMex.Resources.Messages.DownloadingMaterials));
                var allMaterials = await _materialRepository.FindAllAsync(new MaterialFilterDto() { PageSize = int.MaxValue }, cancellationToken);

                request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(ZalmeMex.Resources.Messages.DownloadingLength));
                var allAvailableLengths = await _materialAvailableSizeRepository.FindAllAsync(new MaterialAvailableSizeFilterDto(), cancellationToken);

                request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(ZalmeMex.Resources.Messages.DownloadingOrderMaterial));
                var allInOrders = _inOrderRepository.FindAllWithDetails().ToList();
                cancellationToken.ThrowIfCancellationRequested();

                request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(ZalmeMex.Resources.Messages.DownloadingDocuments));
                // Only RW documents in progress are loaded. A selected id outside this set makes
                // the lookup in the first loop throw InvalidOperationException.
                var allDocuments = await _shippingDocumentRepository.FindAllAsync(new ShippingDocumentFilterDto()
                {
                    FetchAll = false,
                    IncludeAllStatuses = false,
                    Statuses = new List<Common.Enums.Document.DocumentStatus>() { Common.Enums.Document.DocumentStatus.InProgress },
                    IncludeAllTypes = false,
                    Types = new List<Common.Enums.Shipping.ShippingDocumentType>() { Common.Enums.Shipping.ShippingDocumentType.RW },
                    IssueDate = null,
                    PageSize = int.MaxValue,
                });
                request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(ZalmeMex.Resources.Messages.DownloadingDocumentPositions));
                // Positions use the same status and type filter, so they cover the documents
                // loaded above.
                var allPositions = await _shippingDocumentPositionRepository.FindAllAsync(new ShippingDocumentPositionFilterDto
                {
                    FetchAll = false,
                    IncludeAllStatuses = false,
                    Statuses = new List<Common.Enums.Document.DocumentStatus>() { Common.Enums.Document.DocumentStatus.InProgress },
                    IncludeAllTypes = false,
                    Types = new List<Common.Enums.Shipping.ShippingDocumentType>() { Common.Enums.Shipping.ShippingDocumentType.RW },
                    IssueDateFilter = null,
                    PageSize = int.MaxValue,
                }, cancellationToken);

                request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(ZalmeMex.Resources.Messages.DownloadingSupplierPrices));

                var allMaterialSupplierPrices = await _materialSupplierPriceRepository.FindAllAsync(new MaterialSupplierPriceFilterDto(), cancellationToken);

                // The first loop reports progress in the range 0 to 49.
                var total = request.Parameters.ShippingDocuments.Count;
                var counter = 0;
                foreach (var shippingDocumentId in request.Parameters.ShippingDocuments)
                {
                    var shippingDocument = allDocuments.First(x => x.Id == shippingDocumentId);
                    // When the parser returns null, no length is detected and every position of
                    // this document falls into the no-length bucket.
                    var sDetails = RolladenDetailsParser.Parse(shippingDocument.UserComment);

                    foreach (var shippingDocumentPosition in allPositions.Where(x => x.ShippingDocument == shippingDocument))
                    {
                        cancellationToken.ThrowIfCancellationRequested();
                        // A position whose material reference is not in the material list is
                        // skipped: it adds no demand and no factor.
                        var material = allMaterials.FirstOrDefault(x => x.Reference == shippingDocumentPosition.Material.Reference);
                        if (material == null)
                        {
                            continue;
                        }

                        decimal? materialLength = null;

                        decimal? moq = null;
                        if (sDetails != null)
                        {
                            decimal? subiektLength = null;
                            // The length dimension is used when the material's length is not its
                            // width and it is positive; otherwise the width is used if positive.
                            // Example: LengthIsWidth false, DlugWyrGotM 0 and SzerWyrGotM 1.2
                            // gives 1.2.
                            if (!material.LengthIsWidth && sDetails.DlugWyrGotM > 0)
                            {
                                subiektLength = sDetails.DlugWyrGotM;
                            }
                            else if (sDetails.SzerWyrGotM > 0)
                            {
                                subiektLength = sDetails.SzerWyrGotM;
                            }

                            if (subiektLength != null)
                            {
                                // Takes the first size range, in list order, whose inclusive
                                // SuggestedFrom..SuggestedTo bounds hold the value. With ranges
                                // 1.0–1.5 and 1.5–2.0, a value of 1.5 matches whichever comes
                                // first. With no match, both length and MOQ stay null.
                                var availableLength = allAvailableLengths.FirstOrDefault(x =>
                                    x.Material == material &&
                                    x.SuggestedFrom <= subiektLength.Value &&
                                    x.SuggestedTo >= subiektLength.Value);

                                if (availableLength != null)
                                {
                                    materialLength = availableLength.Length;
                                    moq = availableLength.Moq;
                                }
                            }
                        }

                        // Positions are keyed by material reference and length. A null length
                        // forms its own bucket, so one material can appear once per standard
                        // length plus once without a length.
                        var position = positions.FirstOrDefault(x =>
                            x.MaterialReference == material.Reference &&  
                            x.Lenght == materialLength);

                        if (position == null)
                        {
                            position = new OutcomeOrderAnalysisPositionDto()
                            {
                                MaterialReference = material.Reference,
                                MaterialName = material.Name,
                                MaterialExternalReference = material.ExternalReference,
                                SupplierReference = material.Supplier?.Reference,
                                GroupReference = material.MaterialGroup?.Reference,
                                DemandBrutto = 0,
                                FactorRate = 1,
                                MinimalStock = material.MinQuantity,
                                MaximalStock = material.MaxQuantity,
                                InformationStock = material.InformationQuantity,
                                MeasurementUnit = material.MeasurementUnit.Name,
                                Lenght = materialLength,
                                Moq = moq
                            };

                            // The supplier-price MOQ is taken only for positions without a length,
                            // and only from a price whose supplier matches the material's
                            // supplier. Otherwise Moq keeps the size-range value or null.
                            if (materialLength == null)
                            {
                                var prize = allMaterialSupplierPrices.FirstOrDefault(x =>
                                    x.Material == material && x.Supplier.Reference == position.SupplierReference);
                                if (prize != null)
                                {
                                    position.Moq = prize.Moq;
                                }
                            }
                            positions.Add(position);
                        }

                        // A null planned quantity adds nothing to the demand.
                        position.DemandBrutto += shippingDocumentPosition.PlannedQuantity ?? 0;

                        // There is one factor per distinct group reference, a null group included.
                        var factor = parameters.Factors.FirstOrDefault(x => x.GroupReference == position.GroupReference);
                        if (factor == null)
                        {
                            factor = new OutcomeOrderGroupFactorDto()
                            {
                                GroupReference = position.GroupReference,
                                Factor = 1,
                            };
                            parameters.Factors.Add(factor);
                        }
                    }

                    // Integer progress with post-increment: for 4 documents the reports are 0, 12,
                    // 25 and 37. With no selected documents the loop body never runs, so total is
                    // never a zero divisor here.
                    request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(string.Format(Messages.AnalizedDocument0, shippingDocument.Number), (counter++ * 50) / total));
                }

                // The second loop reports 50 to 99. For 3 positions the reports are 50, 66 and 83,
                // and with no positions the loop is skipped.
                total = positions.Count;
                counter = 0;
                foreach (var position in positions)
                {
                    cancellationToken.ThrowIfCancellationRequested();
                    request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(string.Format(Messages.DownloadingInventoryQuantitiesForMaterial0, position.MaterialReference), 50 + ((counter++ * 50) / total) ));
                    // This lookup cannot fail, because positions are created only from materials
                    // found in the same list.
                    var material = allMaterials.First(x => x.Reference == position.MaterialReference);
                    position.QuantityInWarehouses = new List<QuantityInWarehouse>();

                    // Warehouses are queried again for each position, and every warehouse gets an
                    // entry even when its quantity is 0.
                    foreach (var warehouse in worker.Session.Query<DataModel.Topology.Warehouse>())
                    {
                        QuantityInWarehouse q = new QuantityInWarehouse() { WarehouseReference = warehouse.Reference };
                        // With a length, only non-removed units of exactly that length count.
                        // Without one, all non-removed units of the material count, whatever their
                        // length.
                        if (position.Lenght != null)
                        {
                            q.Quantity = (allUnits.Where(x => x.Material == material && !x.Removed && x.Place.Sector.Warehouse == warehouse && x.Lenght == position.Lenght.Value).Sum(x => x.Quantity)) ?? 0;
                        }
                        else
                        {
                            q.Quantity = (allUnits.Where(x => x.Material == material && !x.Removed && x.Place.Sector.Warehouse == warehouse).Sum(x => x.Quantity)) ?? 0;
                        }

                        position.QuantityInWarehouses.Add(q);
                    }

                    // Orders are matched by length as well, but a position without a length counts
                    // only orders whose length is null. This differs from the stock sum above,
                    // which takes every length in that case.
                    if (position.Lenght != null)
                    {
                        if (allInOrders.Any(x => (x.Material == material && x.Length == position.Lenght.Value)))
                        {
                            position.QuantityInOrders = allInOrders.Where(x => (x.Material == material && x.Length == position.Lenght.Value)).Sum(x => x.Quantity);
                        }
                        else
                        {
                            position.QuantityInOrders = 0;
                        }
                    }
                    else
                    {
                        if (allInOrders.Any(x => (x.Material == material && x.Length == null)))
                        {
                            position.QuantityInOrders = allInOrders.Where(x => (x.Material == material && x.Length == null)).Sum(x => x.Quantity);
                        }
                        else
                        {
                            position.QuantityInOrders = 0;
                        }
                    }
                }
            }

            // The number is a fresh GUID string. The parameters include the factors and warehouse
            // lists filled in above.
            var document = new DataModel.Analysis.AnalysisDocument()
            {
                Number = Guid.NewGuid().ToString(),
                FriendlyName = request.FriendlyName,
                Parameters = JsonConvert.SerializeObject(parameters),
                CreateDate = DateTime.Now,
                Type = Common.Enums.AnalysisDocumentTypeEnum.OutcomeOrder,
                Report = JsonConvert.SerializeObject(positions),
            };

            // This is the last cancellation check; once the save starts, it runs to the end.
            cancellationToken.ThrowIfCancellationRequested();
            // A separate unit of work is opened for writing the document.
            using (var worker = _factory.Create(false, true))
            {
                request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(Messages.SavingAnalysis??"", 100));
                await worker.Session.SaveAsync(document, cancellationToken);
                // The helper gets the document after it has been saved in this same unit of work.
                await _analysisHelper.UpdateOrderOutcomeAnalysis(document, cancellationToken);
                request.ProgressChannel.OnNext(new AnalysisCreationProgressNotification(string.Format(ZalmeMex.Resources.Messages.AnalysisSavingCompletedExecutionTime0,(DateTime.Now - startTime)), 100));
                // Complete is reached only when the save and the helper both succeed. An exception
                // skips it.
                worker.Complete();
            }

            // The channel is completed only on success. An exception thrown earlier leaves this
            // method without signalling completion.
            request.ProgressChannel.OnCompleted();
            // Returns the id of the document saved above.
            return document.Id;
        }
    }
}
