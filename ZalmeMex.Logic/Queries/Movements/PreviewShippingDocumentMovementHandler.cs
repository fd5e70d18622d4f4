/*
 * Returns the outbound movement documents for one shipping document as DTOs, all read inside a
 * read-only unit of work. Unless Force is set, movement documents already linked to that shipping
 * document are loaded with their positions and returned. Otherwise a new set is built. The
 * destination place comes from the production position's first machine. The destination warehouse
 * comes from that place's sector, or else from the number setting of the production document's
 * movement definition. Logistic units are requested through the mediator, limited to that
 * warehouse, then split into one document per source warehouse with one position per unit.
 */
using MediatR;
using System;
using System.Collections.Generic;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Movement;
using ZalmeMex.DataModel.Production;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Documents;
using ZalmeMex.Logic.DtoMappings.Movement;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Queries.Shipping;
using System.Threading.Tasks;
using System.Linq;
using ZalmeMex.ServiceInterfaces.MovementService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Common.Exceptions;
using System.Threading;
using NHibernate.Linq;
using ZalmeMex.Common.Enums.Movement;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Resources;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Logic.Repositories.Movement;

namespace ZalmeMex.Logic.Queries.Movements
{
    public class PreviewShippingDocumentMovementHandler : IRequestHandler<PreviewShippingDocumentMovement, IList<MovementDocumentDto>>
    {
        /// <summary>
        /// Repositories injected by the container; the handler only reads through them and through
        /// the session of its own scope.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly ProductionPositionMachineRepository _productionPositionMachineRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly IMediator _mediator;
        private readonly WarehouseRepository _warehouseRepository;
        private readonly PlaceRepository _placeRepository;
        private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;
        private readonly DocumentNumberSettingRepository _documentNumberSettingRepository;
        private readonly MovementDocumentPositionRepository _movementDocumentPositionRepository;

        public PreviewShippingDocumentMovementHandler(UnitOfWorkFactory factory, ProductionPositionMachineRepository productionPositionMachineRepository,
            ShippingDocumentRepository shippingDocumentRepository, IMediator mediator, WarehouseRepository warehouseRepository, PlaceRepository placeRepository,
            ProductionDocumentPositionRepository productionDocumentPositionRepository, DocumentNumberSettingRepository documentNumberSettingRepository,
            MovementDocumentPositionRepository movementDocumentPositionRepository)
        {
            _factory = factory;
            _productionPositionMachineRepository = productionPositionMachineRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
            _mediator = mediator;
            _warehouseRepository = warehouseRepository;
            _placeRepository = placeRepository;
            _productionDocumentPositionRepository = productionDocumentPositionRepository;
            _documentNumberSettingRepository = documentNumberSettingRepository;
            _movementDocumentPositionRepository = movementDocumentPositionRepository;
        }

        /// <summary>
        /// Both paths fill the same list, so a stored result and a built preview reach the caller
        /// in the same shape.
        /// </summary>
        public async Task<IList<MovementDocumentDto>> Handle(PreviewShippingDocumentMovement request, CancellationToken cancellationToken)
        {
            var movementDocuments = new List<MovementDocumentDto>();

            // The scope stays open for the whole method, because the repository calls and lazy
            // navigation such as ProductionDocumentPosition.ProductionDocument run inside it.
            using (var scope = _factory.Create(readOnly: true))
            {
                // Force set to true bypasses stored documents entirely, so a fresh preview is
                // built even when documents already exist.
                if (!request.Force)
                {
                    movementDocuments = scope.Session
                        .Query<MovementDocument>()
                        .Where(x => x.ShippingDocument.Id == request.ShippingDocumentId)
                        .Select(x => MovementDocumentMapper.MapToDto(x, new MovementDocumentFilterDto()))
                        .ToList();

                    // An empty result falls through to the build path below, so Force false with
                    // no stored documents behaves like Force true.
                    if (movementDocuments.Any())
                    {
                        foreach (var movementDocument in movementDocuments)
                        {
                            // Positions are fetched with one repository call per document and
                            // replace whatever the mapper set, so each stored document comes back
                            // with its base positions.
                            movementDocument.Positions = (await _movementDocumentPositionRepository.FindBaseOfDocumentAsync(movementDocument.Id))
                                .Select(x => MovementDocumentPositionMapper.MapToDto(x))
                                .ToList();
                        }

                        return movementDocuments;
                    }
                }

                var shippingDocument = await _shippingDocumentRepository.GetAsync(request.ShippingDocumentId, cancellationToken);
                // A null production position id yields a null place, which then leaves destination
                // resolution to the warehouse fallback on the next line.
                var destinationPlace = await DestinationPlace(shippingDocument.ProductionDocumentPosition?.Id);
                // The place's sector warehouse wins; the number-setting lookup runs only when the
                // place, its sector or its warehouse is null.
                var destinationWarehouse = destinationPlace?.Sector?.Warehouse ?? await DestinationWarehouse(shippingDocument.ProductionDocumentPosition?.Id);
                // Every document built below shares this number setting, and it stays null when
                // any link in the chain is missing.
                var productionDocumentNumberSetting = shippingDocument.ProductionDocumentPosition?.ProductionDocument?.MovementDocumentDefinition?.MapToDto();

                // Without a destination the query below cannot be restricted, so the build stops
                // here with WmsException.
                if (destinationWarehouse == null)
                    throw new WmsException(ErrorMessages.DestinationWarehouseCannotBeNull);

                //pobieramy listę nr LU które zostały zadeklarowane do obsługi przez dany magazyn
                var shippingDocumentWithUnits = await _mediator.Send(new PreviewShippingDocumentWithUnitsQuery(request.ShippingDocumentId,
                    new ServiceInterfaces.LogisticUnitService.LogisticUnitAdviserParamsDto {
                        RestrictedWarehouses = new List<long> { destinationWarehouse.Id }
                    }), cancellationToken);

                //te nr LU pogrupowane wg magazynu powinny powstać jako oddzielne dokumenty rozpisania
                var all = shippingDocumentWithUnits.Positions.SelectMany(x => x.LogisticUnits);
                // Example: units with warehouse references A, A and B give two documents, A with
                // two positions and B with one.
                foreach (var sg in all.GroupBy(x => x.WarehouseReference))
                {
                    // An unknown reference leaves SourceWarehouse null instead of failing, because
                    // the mapping uses a null-conditional call.
                    var sourceWarehouse = await _warehouseRepository.FindByReferenceAsync(sg.Key, cancellationToken);
                    // DocumentDate is the local time of this preview. Priority and
                    // ProductionDocumentPosition fall back to 0 and null when the shipping
                    // document has no production position.
                    var movementDocument = new MovementDocumentDto
                    {
                        DocumentNumber = productionDocumentNumberSetting,
                        SourceWarehouse = sourceWarehouse?.MapToDto(new WarehouseFilterDto()),
                        DestinationWarehouse = destinationWarehouse.MapToDto(new WarehouseFilterDto()),
                        DocumentDate = DateTime.Now,
                        Priority = shippingDocument.ProductionDocumentPosition?.ProductionDocument?.Priority ?? default(int),
                        ProductionDocumentPosition = shippingDocument.ProductionDocumentPosition?.MapToDto(true),
                        ShippingDocument = shippingDocument.MapToDto(new ServiceInterfaces.ShipmentService.ShippingDocumentFilterDto { FetchAll = false }),
                        MovementDocumentType = MovementDocumentType.OutboundShipping,
                        Positions = new List<MovementDocumentPositionDto>()
                    };

                    //do każdego z tych dokumęntów dodajemy pozycje - sektor + LU
                    foreach (var lu in sg)
                    {
                        // Each unit's source place is looked up by reference, one call per unit.
                        var place = await _placeRepository.FindByReferenceAsync(lu.PlaceReference, cancellationToken);
                        // A missing ShippingQuantity plans 0. Every position shares the same
                        // destination place, which stays null when no machine was found.
                        var movementDocumentPosition = new MovementDocumentPositionDto
                        {
                            PlannedQuantity = lu.ShippingQuantity ?? default(long),
                            DestinationPlace = destinationPlace?.MapToDto(new PlaceFilterDto()),
                            LogisticUnitReference = lu.Reference,
                            Material = lu.Material,
                            SourcePlace = place.MapToDto(new PlaceFilterDto())
                        };
                        movementDocument.Positions.Add(movementDocumentPosition);
                    }

                    movementDocuments.Add(movementDocument);
                }
            }

            // With no logistic units the loop never runs, so the build path returns an empty list
            // rather than throwing.
            return movementDocuments;
        }

        /// <summary>
        /// Returns the place of the first machine assigned to the given production position, or
        /// null when there is no id or no machine.
        /// </summary>
        private async Task<Place> DestinationPlace(long? productionDocumentPositionId)
        {
            if (!productionDocumentPositionId.HasValue)
                return null;

            // The filter limits the search to this single production position.
            var machines = await _productionPositionMachineRepository.FindAllAsync(new ProductionPositionMachineFilterDto { IncludeAllProductionDocumentPositions = false, ProductionDocumentPositions = new List<long> { productionDocumentPositionId.Value } });

            // The machine with the lowest OrderItem is taken as the active one.
            var activeMachine = machines.OrderBy(x => x.OrderItem).FirstOrDefault();

            return activeMachine?.Machine.Place;
        }

        /// <summary>
        /// Resolves the destination warehouse from the document number setting that matches the
        /// production document's movement definition.
        /// </summary>
        private async Task<Warehouse> DestinationWarehouse(long? productionDocumentPositionId)
        {
            if (!productionDocumentPositionId.HasValue)
                return null;

            var productionDocumentPosition = await _productionDocumentPositionRepository.GetAsync(productionDocumentPositionId.Value);

            // Without a movement definition there is nothing to look up, so the lookup falls
            // through to null.
            if(productionDocumentPosition.ProductionDocument.MovementDocumentDefinition != null)
            {
                // The definition object itself is the lookup key; a missing setting also ends in
                // null.
                DocumentNumberSetting documentNumberSetting = await _documentNumberSettingRepository.FindForNumberAsync(productionDocumentPosition.ProductionDocument.MovementDocumentDefinition);

                if(documentNumberSetting != null)
                {
                    return documentNumberSetting.DestinationWarehouse;
                }
            }

            // A null here reaches the caller, which then raises the destination-warehouse error.
            return null;
        }
    }
}
