/*
 * Builds a sector DTO together with its matching places. The sector is loaded by the first id in
 * the filter's Sectors list, and the places by the whole filter. When logistic units are
 * requested, they are fetched in one batch for all place ids. Each unit is then handed to the
 * place whose id matches its own place id, all within a single read-only unit of work.
 */
using MediatR;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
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
    public class SectorQuery : UserRequest<SectorDto>
    {
        /// <summary>
        /// The first Sectors entry of this filter names the sector to return, and the same filter
        /// also selects the places.
        /// </summary>
        public SectorQuery(PlaceFilterDto filter)
        {
            PlaceFilterDto = filter;
        }

        public PlaceFilterDto PlaceFilterDto { get; set; }
    }

    public class SectorQueryHandler : IRequestHandler<SectorQuery, SectorDto>
    {
        private readonly PlaceRepository _placeRepository;
        private readonly UnitOfWorkFactory _factory;
        private readonly SectorRepository _sectorRepository;
        private readonly LogisticUnitRepository _logisticUnitRepository;

        public SectorQueryHandler(PlaceRepository placeRepository, UnitOfWorkFactory factory, SectorRepository sectorRepository, LogisticUnitRepository logisticUnitRepository)
        {
            _placeRepository = placeRepository;
            _factory = factory;
            _sectorRepository = sectorRepository;
            _logisticUnitRepository = logisticUnitRepository;
        }

        public async Task<SectorDto> Handle(SectorQuery request, CancellationToken cancellationToken)
        {
            using (var unitOfWork = _factory.Create(readOnly: true))
            {
                // Only the first Sectors entry is used; if the list is empty, FirstOrDefault
                // passes the element type's default value to GetAsync.
                var sector = SectorMapper.MapToDto(await _sectorRepository.GetAsync(request.PlaceFilterDto.Sectors.FirstOrDefault(), cancellationToken), new SectorFilterDto());

                var places = await _placeRepository.FindAllAsync(request.PlaceFilterDto, cancellationToken);

                sector.Places = places.Select(x => PlaceMapper.MapToDto(x, request.PlaceFilterDto)).ToList();

                if(request.PlaceFilterDto.FetchLogisticUnits)
                {
                    // A single query covers every place id, e.g. places 3 and 7 give Places = [3,
                    // 7].
                    LogisticUnitFilterDto logisticUnitFilter = new LogisticUnitFilterDto
                    {
                        FetchLot = true, IncludeAllPlaces = false, Places = sector.Places.Select(x => x.Id).ToList()
                    };

                    var logisticUnits = await _logisticUnitRepository.FindAllAsync(logisticUnitFilter);

                    foreach(var place in sector.Places)
                    {
                        // Every place receives a list, empty when no unit matched, and the
                        // filtering compares every unit against every place.
                        place.LogisticUnits = logisticUnits.Where(x => x.Place.Id == place.Id)
                            .Select(x => LogisticUnitMapper.MapToDto(x, logisticUnitFilter)).ToList();

                    }
                }

                return sector;
            }
        }
    }
}
