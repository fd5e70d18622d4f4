/*
 * Opens a continuous stock taking. It resolves the chosen materials, places and warehouses,
 * creates and saves the document, then finds the logistic units matching those criteria. It
 * records one position per material and one counting entry per unit of that material. Everything
 * runs inside a single unit of work, which is completed only after the document totals are
 * written. Totals for positions and the document are accumulated in memory while entries are
 * saved, and are persisted by the trailing update calls; progress percentages go to the request's
 * channel, ending with a 100 percent notice before the channel completes.
 */
namespace ZalmeMex.Logic.Commands.StockTaking
{
    using DataModel.StockTaking;

    using Infrastructure.DataAccess.Hibernate;

    using Logic.Mediator;

    using Repositories.Materials;

    using MediatR;
    using Repositories.Topology;
    using Repositories.ContainerManagement;
    using Repositories.StockTaking;
    using Common.Enums.StockTaking;
    using Common.Enums.Document;
    using ServiceInterfaces.LogisticUnitService;
    using ServiceInterfaces.Common;
    using DataModel.Topology;
    using DataModel.Materials;

    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using Repositories.Documents;
    using Helpers.Documents;

    // ReSharper disable once UnusedMember.Global - used by Mediator
    internal class OpenContinuousStockTakingCommandHandler : IRequestHandler<OpenContinuousStockTakingCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly MaterialRepository _materialRepository;

        private readonly PlaceRepository _placeRepository;

        private readonly WarehouseRepository _warehouseRepository;

        private readonly DocumentNumberRepository _documentNumberRepository;

        private readonly SequenceHelper _sequenceHelper;

        private readonly ContinuousStockTakingDocumentRepository _continuousStockTakingDocumentRepository;

        private readonly LogisticUnitRepository _logisticUnitRepository;

        private readonly ContinuousStockTakingPositionRepository _continuousStockTakingPositionRepository;

        private readonly ContinuousStockTakingRepository _continuousStockTakingRepository;

        /// <summary>
        /// Holds the percent last sent to the channel, compared in the loop so that an unchanged
        /// percent is not sent again. It lives on the handler instance, so it starts at 0 only for
        /// a fresh instance, and that value is what the first two notifications report.
        /// </summary>
        private int _progress;

        public OpenContinuousStockTakingCommandHandler(UnitOfWorkFactory factory,
            MaterialRepository materialRepository,
            PlaceRepository placeRepository,
            WarehouseRepository warehouseRepository,
            DocumentNumberRepository documentNumberRepository,
            SequenceHelper sequenceHelper,
            ContinuousStockTakingDocumentRepository continuousStockTakingDocumentRepository,
            LogisticUnitRepository logisticUnitRepository,
            ContinuousStockTakingPositionRepository continuousStockTakingPositionRepository,
            ContinuousStockTakingRepository continuousStockTakingRepository)
        {
            _factory = factory;
            _materialRepository = materialRepository;
            _placeRepository = placeRepository;
            _warehouseRepository = warehouseRepository;
            _documentNumberRepository = documentNumberRepository;
            _sequenceHelper = sequenceHelper;
            _continuousStockTakingDocumentRepository = continuousStockTakingDocumentRepository;
            _logisticUnitRepository = logisticUnitRepository;
            _continuousStockTakingPositionRepository = continuousStockTakingPositionRepository;
            _continuousStockTakingRepository = continuousStockTakingRepository;            
        }

        /// <summary>
        /// Returns the id of the saved document. Any failed lookup or cancellation throws before
        /// Complete is reached, so nothing is completed in that case.
        /// </summary>
        public async Task<long> Handle(OpenContinuousStockTakingCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                request.ProgressChannel.OnNext(new BaseProgressNotification(ZalmeMex.Resources.Messages.SearchingForLogisticUnitMeetingCriteria, _progress));

                // Gather all materials
                IList<Material> materials;
                if (request.Parameters.AllMaterials)
                {
                    // A page size of int.MaxValue fetches every material in one page.
                    materials = await _materialRepository.FindAllAsync(new ZalmeMex.ServiceInterfaces.MaterialService.MaterialFilterDto { FetchAll = false, PageSize = int.MaxValue });
                }
                else
                {
                    // Materials are loaded one by one, by id, in the order given.
                    materials = request.Parameters.MaterialsId.Select(x => _materialRepository.Load(x)).ToList();
                }

                // Gather all places we are going to count logical units
                List<Place> places = new List<Place>();
                if (request.Parameters.AllPlaces)
                {
                    // Null, rather than an empty list, means no place restriction, and it makes
                    // the filter's Places null below. An empty PlacesReferences yields an empty
                    // list instead.
                    places = null;
                }
                else
                {
                    foreach (var placeReference in request.Parameters.PlacesReferences)
                    {
                        // Each reference must exist; otherwise FindByReferenceOrFailAsync throws
                        // and the whole opening stops.
                        places.Add(await _placeRepository.FindByReferenceOrFailAsync(placeReference, cancellationToken));
                    }
                }

                // Gather all warehouses we are going to count logical units
                List<Warehouse> warehouses = new List<Warehouse>();
                if (request.Parameters.AllWarehouses)
                {
                    // Same convention as places: null stands for all warehouses.
                    warehouses = null;
                }
                else
                {
                    foreach (var warehouseReference in request.Parameters.WarehousesReferences)
                    {
                        warehouses.Add(await _warehouseRepository.FindByReferenceOrFailAsync(warehouseReference, cancellationToken));
                    }
                }

                // Prepare stock taking document
                var document = new ContinuousStockTakingDocument
                {
                    OpeningDate = System.DateTime.Now,
                    Number = request.Parameters.Number,
                    Status = StockTakingElementStatus.ToDo,
                    Comment = request.Parameters.Comment
                };

                // An id of 0 means none was chosen. In that case, or when Get finds nothing, the
                // default numbering for continuous stock taking is used.
                var documentNumber = request.Parameters.DocumentNumberId != 0 ? _documentNumberRepository.Get(request.Parameters.DocumentNumberId) : null;
                if (documentNumber == null)
                {
                    documentNumber = await _documentNumberRepository.FindOfTypeAsync(DocumentType.ContinuousStockTaking);
                }
                document.DocumentNumber = documentNumber;

                await _sequenceHelper.UpdateSequenceIfOtherThenAsync(documentNumber, request.Parameters.Number);

                // Saved before any position, so that positions and entries can refer to it.
                await _continuousStockTakingDocumentRepository.SaveAsync(document, cancellationToken);

                // Gather all logistic units meeting criteria
                var lufilter = new LogisticUnitFilterDto
                {
                    IncludeAllMaterials = request.Parameters.AllMaterials,
                    Materials = request.Parameters.MaterialsId?.ToList(),
                    IncludeAllPlaces = request.Parameters.AllPlaces,
                    Places = places?.Select(x => x.Id).ToList(),
                    IncludeAllWarehouses = request.Parameters.AllWarehouses,
                    Warehouses = warehouses?.Select(x => x.Id).ToList(),
                    PageSize = int.MaxValue
                };

                // The filter passes MaterialsId as given, even when AllMaterials is set, and
                // passes places and warehouses as id lists or null. A page size of int.MaxValue
                // returns all matches at once.
                var logisticUnits = await _logisticUnitRepository.FindAllAsync(lufilter);

                // Units whose material is not among the resolved materials get no entry below, so
                // the processed counter can end lower than this count.
                request.ProgressChannel.OnNext(new BaseProgressNotification(string.Format(ZalmeMex.Resources.Messages.Found0LogisticUnitsMeetingCriteria, logisticUnits.Count), _progress));

                // Add corresponding materials into material count and assign logistic units to material count
                int counter = 0;
                // Units are grouped by their Material, and each material below picks its group
                // using ==. A material with no units still gets a position but no entries.
                var logisticUnitGroup = logisticUnits.GroupBy(x => x.Material);
                foreach (var material in materials)
                {
                    var position = new ContinuousStockTakingPosition
                    {
                        MaterialExternalReference = material.ExternalReference,
                        MaterialReference = material.Reference,
                        MaterialName = material.Name,
                        ContinuousStockTakingDocument = document
                    };

                    // A position is saved for every chosen material, whether or not any unit
                    // matches it.
                    await _continuousStockTakingPositionRepository.SaveAsync(position, cancellationToken);

                    var luGroup = logisticUnitGroup.FirstOrDefault(x => x.Key == material);
                    if (luGroup != null)
                    {
                        foreach (var lu in luGroup)
                        {
                            // Cancellation is checked per unit only; materials without units are
                            // processed without a check.
                            cancellationToken.ThrowIfCancellationRequested();

                            counter++;
                            // Before and after quantities both start at the unit's quantity, or 0
                            // when it has none, so an entry starts with no difference.
                            var luposition = new ContinuousStockTaking
                            {
                                MaterialReference = material.Reference,
                                MaterialExternalReference = material.ExternalReference,
                                Status = StockTakingElementStatus.ToDo,
                                ContinuousStockTakingPosition = position,
                                LogisticUnitReference = lu.Reference,
                                MaterialName = material.Name,
                                PlaceReference = lu.Place.Reference,
                                QuantityBefore = lu.Quantity.GetValueOrDefault(),
                                QuantityAfter = lu.Quantity.GetValueOrDefault()
                            };

                            // These totals are kept in memory and written by the update calls
                            // after the loops.
                            position.TotalItems++;
                            document.TotalItems++;

                            position.QuantityBefore += lu.Quantity.GetValueOrDefault();
                            position.QuantityAfter += lu.Quantity.GetValueOrDefault();

                            await _continuousStockTakingRepository.SaveAsync(luposition, cancellationToken);


                            // Integer percent of all found units; for example, 3 of 250 gives 300
                            // / 250 = 1. Count is at least 1 here, because the loop runs only when
                            // units were found.
                            var localProgress = (counter * 100 / logisticUnits.Count);
                            // A notice goes out when the percent changes or on every tenth unit.
                            // Only the tenth-unit notices carry text; the others send an empty
                            // message with the new percent. For 250 units, unit 10 gives 1000 /
                            // 250 = 4 percent, sent with text.
                            if (_progress != localProgress || counter % 10 == 0)
                            {
                                _progress = localProgress;
                                var log = "";
                                if (counter % 10 == 0)
                                {
                                    log = string.Format(ZalmeMex.Resources.Messages._0LogisticUnitsAlreadyProcessed, counter, localProgress);
                                }

                                request.ProgressChannel.OnNext(new BaseProgressNotification(log, localProgress));
                            }
                        }

                        // Persists the position's totals. Positions without units are not updated,
                        // so they keep the values they were saved with.
                        await _continuousStockTakingPositionRepository.UpdateAsync(position, cancellationToken);
                    }
                }

                // Writes the document totals before the unit of work is completed.
                await _continuousStockTakingDocumentRepository.UpdateAsync(document, cancellationToken);
                worker.Complete();

                // The final notice always reports 100 percent, with the counter as the number of
                // units processed.
                request.ProgressChannel.OnNext(new BaseProgressNotification(string.Format(ZalmeMex.Resources.Messages._0LogisticUnitsAlreadyProcessed, counter, 100), 100));
                request.ProgressChannel.OnCompleted();

                return document.Id;
            }
        }
    }
}
