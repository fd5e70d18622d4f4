/*
 * Creates a sector in a warehouse, together with any places listed in the DTO, or edits an
 * existing sector, in one unit of work. A SectorId of 0, the constructor default, selects
 * creation. Creation requires an unused reference, saves the sector, and then saves each DTO place
 * with fresh properties. Any other SectorId updates only the sector's name and Removed flag.
 */
using MediatR;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.Topology
{
    public class SaveSectorCommand : UserRequest<long>
    {
        public long WarehouseId { get; set; }
        public SectorDto SectorDto { get; set; }
        public long SectorId { get; set; }

        public SaveSectorCommand(long warehouseId, SectorDto sectorDto, long sectorId = 0)
        {
            WarehouseId = warehouseId;
            SectorDto = sectorDto;
            SectorId = sectorId;
        }
    }

    public class SaveSectorCommandHandler : IRequestHandler<SaveSectorCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly SectorRepository _sectorRepository;
        private readonly PlaceRepository _placeRepository;
        private readonly PlacePropertiesRepository _placePropertiesRepository;
        private readonly WarehouseRepository _warehouseRepository;

        public SaveSectorCommandHandler(UnitOfWorkFactory factory, SectorRepository sectorRepository, PlaceRepository placeRepository, PlacePropertiesRepository placePropertiesRepository, WarehouseRepository warehouseRepository)
        {
            _factory = factory;
            _sectorRepository = sectorRepository;
            _placeRepository = placeRepository;
            _placePropertiesRepository = placePropertiesRepository;
            _warehouseRepository = warehouseRepository;
        }

        public async Task<long> Handle(SaveSectorCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The warehouse is loaded on both paths, but only the new sector uses it.
                var warehouse = await _warehouseRepository.FindByIdAsync(request.WarehouseId, cancellationToken);
                
                if (request.SectorId == 0)
                {
                    // Reference uniqueness is checked before anything is saved, so a duplicate
                    // reference throws a WmsException before any sector or place is saved.
                    var sectorExists = await _sectorRepository.FindByReferenceAsync(request.SectorDto.Reference, cancellationToken);
                    if (sectorExists != null)
                    {
                        throw new WmsException(string.Format(ZalmeMex.Resources.ErrorMessages.Sector_with_reference_0_already_exist, request.SectorDto.Reference));
                    }

                    var newSector = new Sector
                    {
                        Reference = request.SectorDto.Reference,
                        Name = request.SectorDto.Name,
                        Places = new List<Place>(),
                        Warehouse = warehouse
                    };

                    // The sector is saved before its places, so each place can point to a
                    // persisted sector.
                    await _sectorRepository.SaveAsync(newSector, cancellationToken);

                    if (request.SectorDto.Places != null)
                    {
                        foreach (var placeDto in request.SectorDto.Places)
                        {
                            // Places are linked only through newPlace.Sector; newSector.Places
                            // stays the empty list set above.
                            var newPlace = new Place();
                            PlaceMapper.MapToDomain(placeDto, newPlace);

                            newPlace.Properties = new PlaceProperties();
                            // As in SavePlaceCommandHandler, properties are saved before the place
                            // that references them.
                            await _placePropertiesRepository.SaveAsync(newPlace.Properties, cancellationToken);

                            newPlace.Sector = newSector;
                            await _placeRepository.SaveAsync(newPlace, cancellationToken);
                        }
                    }

                    worker.Complete();
                    return newSector.Id;
                }
                else
                {
                    // IncludeRemoved lets a soft-deleted sector be loaded, so setting Removed from
                    // the DTO can restore it; reference, warehouse and places are left unchanged.
                    var sector = await _sectorRepository.FindByIdAsync(request.SectorId, new SectorFilterDto { IncludeRemoved = true }, cancellationToken);

                    sector.Name = request.SectorDto.Name;
                    sector.Removed = request.SectorDto.Removed;

                    await _sectorRepository.UpdateAsync(sector, cancellationToken);

                    worker.Complete();
                    // An update returns 0 instead of the sector's id.
                    return 0;
                }
            }
        }
    }
}
