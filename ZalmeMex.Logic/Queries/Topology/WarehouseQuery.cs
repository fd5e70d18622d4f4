/*
 * Assembles a warehouse DTO whose sectors come from the places the filter matches rather than from
 * a separate sector lookup. The warehouse is loaded by Id, the matched places are grouped by their
 * Sector entity, and each group becomes a sector DTO holding its mapped places. When logistic
 * units are requested, one batched query over all place ids fills each place's list. Everything
 * runs inside a read-only unit of work.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Queries.Topology
{
    public class WarehouseQuery : UserRequest<WarehouseDto>
    {
        /// <summary>
        /// Id picks the warehouse while the filter picks the places; nothing here ties one to the
        /// other.
        /// </summary>
        public WarehouseQuery(long id, PlaceFilterDto filter)
        {
            this.Id = id;
            PlaceFilterDto = filter;
        }

        public long Id { get; set; }

        public PlaceFilterDto PlaceFilterDto { get; set; }
    }

    public class WarehouseQueryHandler : IRequestHandler<WarehouseQuery, WarehouseDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly WarehouseRepository _warehouseRepository;
        private readonly PlaceRepository _placeRepository;
        private readonly LogisticUnitRepository _logisticUnitRepository;

        public WarehouseQueryHandler(UnitOfWorkFactory factory, WarehouseRepository warehouseRepository, PlaceRepository placeRepository, LogisticUnitRepository logisticUnitRepository)
        {
            _factory = factory;
            _warehouseRepository = warehouseRepository;
            _placeRepository = placeRepository;
            _logisticUnitRepository = logisticUnitRepository;
        }

        public async Task<WarehouseDto> Handle(WarehouseQuery request, CancellationToken cancellationToken)
        {
            using (var unitOfWork = _factory.Create(readOnly: true))
            {
                var warehouse = await _warehouseRepository.GetAsync(request.Id, cancellationToken);

                var warehouseDto = WarehouseMapper.MapToDto(warehouse, new WarehouseFilterDto { FetchExternalWarehouse = true});
                
                // The list is replaced with a fresh one, so only sectors that own at least one
                // matched place appear in the result.
                warehouseDto.Sectors = new List<SectorDto>();
                
                var places = await _placeRepository.FindAllAsync(request.PlaceFilterDto, cancellationToken);

                // Groups follow the order in which each sector is first met in the place list, and
                // a group forms for each distinct Sector key.
                var sectors = places.GroupBy(x => x.Sector);

                foreach(var sector in sectors)
                {
                    // The place filter's IncludeRemoved flag is passed to the sector mapping, and
                    // the sector's warehouse is always requested.
                    var sectorDto = SectorMapper.MapToDto(sector.Key,
                        new SectorFilterDto { IncludeWarehouse = true, IncludeRemoved = request.PlaceFilterDto.IncludeRemoved});

                    sectorDto.Places = new List<PlaceDto>();

                    foreach(var place in sector)
                    {
                        sectorDto.Places.Add(PlaceMapper.MapToDto(place, request.PlaceFilterDto));
                    }

                    warehouseDto.Sectors.Add(sectorDto);
                }

                if(request.PlaceFilterDto.FetchLogisticUnits)
                {
                    // All sectors' places are flattened into one id list, e.g. sectors with places
                    // [1, 2] and [5] give [1, 2, 5].
                    LogisticUnitFilterDto logisticUnitFilter = new LogisticUnitFilterDto
                        {
                            FetchLot = true, IncludeAllPlaces = false, Places = warehouseDto.Sectors.SelectMany(x => x.Places).Select(x => x.Id).ToList()
                        };

                    var logisticUnits = await _logisticUnitRepository.FindAllAsync(logisticUnitFilter);

                    foreach(var sector in warehouseDto.Sectors)
                    {
                        foreach(var place in sector.Places)
                        {
                            // Each place gets a list, empty when no unit's place id matches its
                            // own.
                            place.LogisticUnits = logisticUnits.Where(x => x.Place.Id == place.Id)
                                .Select(x => LogisticUnitMapper.MapToDto(x, logisticUnitFilter)).ToList();
                        }
                    }

                }

                return warehouseDto;
            }
        }
    }
}
