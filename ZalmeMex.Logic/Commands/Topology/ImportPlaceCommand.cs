/*
 * Imports one place described by references. The warehouse must already exist, while the sector
 * and the place are created when missing or reused when found. A found sector is restored and
 * moved to the given warehouse; a found place is only restored if removed, keeping its sector,
 * level and number. All writes share one unit of work that is completed at the end.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Materials;
using System;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.Topology
{
    /// <summary>
    /// Request carrying one import row; it is answered with Unit, so callers get no id back.
    /// </summary>
    public class ImportPlaceCommand : UserRequest<Unit>
    {
        public ImportPlaceDto PlaceDto { get; set; }

        public ImportPlaceCommand(ImportPlaceDto placeDto)
        {
            PlaceDto = placeDto;
        }
    }

    public class ImportPlaceCommandHandler : IRequestHandler<ImportPlaceCommand, Unit>
    {
        private readonly WarehouseRepository _warehouseRepository;
        private readonly UnitOfWorkFactory _factory;
        private readonly PlaceRepository _placeRepository;
        private readonly SectorRepository _sectorRepository;
        private readonly PlacePropertiesRepository _placePropertiesRepository;

        public ImportPlaceCommandHandler(WarehouseRepository warehouseRepository, UnitOfWorkFactory factory, PlaceRepository placeRepository, SectorRepository sectorRepository, PlacePropertiesRepository placePropertiesRepository)
        {
            _warehouseRepository = warehouseRepository;
            _factory = factory;
            _placeRepository = placeRepository;
            _sectorRepository = sectorRepository;
            _placePropertiesRepository = placePropertiesRepository;
        }

        public async Task<Unit> Handle(ImportPlaceCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The warehouse is looked up by reference and must exist before a sector is
                // created or updated.
                var warehouse = await _warehouseRepository.FindByReferenceOrFailAsync(request.PlaceDto.WarehouseReference, cancellationToken);
                // Sectors are matched by reference alone, so an existing sector of another
                // warehouse is reattached to this one in the else branch.
                var sector = await _sectorRepository.FindByReferenceAsync(request.PlaceDto.SectorReference, cancellationToken);
                if (sector == null)
                {
                    // A new sector takes its reference as its name as well.
                    sector = new DataModel.Topology.Sector
                    { 
                        Reference = request.PlaceDto.SectorReference,
                        Name = request.PlaceDto.SectorReference,
                        Warehouse = warehouse
                    };
                    await _sectorRepository.SaveAsync(sector, cancellationToken);
                }
                else
                {
                    // Clearing Removed lets an import bring back a sector that was soft-deleted,
                    // for example by the warehouse delete.
                    sector.Removed = false;
                    sector.Warehouse = warehouse;
                    await _sectorRepository.UpdateAsync(sector, cancellationToken);
                }

                var place = await _placeRepository.FindByReferenceAsync(request.PlaceDto.PlaceReference, cancellationToken);
                // An existing place keeps its data: only the Removed flag is cleared, and the
                // update is skipped when the place is already active, so importing the same row
                // twice changes no place the second time.
                if (place != null)
                {
                    if (place.Removed)
                    {
                        place.Removed = false;
                        await _placeRepository.UpdateAsync(place, cancellationToken);
                    }
                }
                else
                {
                    place = new DataModel.Topology.Place
                    {
                        Level = request.PlaceDto.Level,
                        Name = request.PlaceDto.PlaceReference,
                        Reference = request.PlaceDto.PlaceReference,
                        Number = request.PlaceDto.Number,
                        Sector = sector                        
                    };
                    // The place is saved before its properties are created and attached, which is
                    // the reverse of the order used in SavePlaceCommandHandler.
                    await _placeRepository.SaveAsync(place, cancellationToken);

                    place.Properties = new DataModel.Topology.PlaceProperties();
                    await _placePropertiesRepository.SaveAsync(place.Properties, cancellationToken);
                }

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
