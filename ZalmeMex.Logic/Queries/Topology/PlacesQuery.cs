/*
 * Lists the places matching a PlaceFilterDto and maps each one to a DTO inside a read-only unit of
 * work. The same filter object drives both the repository search and the mapping of every place.
 * When FetchLogisticUnits is set, the handler sends one logistic unit query per place, restricted
 * to that place's id. Repository calls therefore grow with the number of places returned.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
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
    public class PlacesQuery : UserRequest<IList<PlaceDto>>
    {
        public PlacesQuery(PlaceFilterDto filter)
        {
            this.PlaceFilterDto = filter;
        }

        public PlaceFilterDto PlaceFilterDto { get; set; }
    }

    public class PlacesQueryHandler : IRequestHandler<PlacesQuery, IList<PlaceDto>>
    {
        private readonly PlaceRepository _placeRepository;
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;

        public PlacesQueryHandler(PlaceRepository placeRepository, UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository)
        {
            _placeRepository = placeRepository;
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
        }

        public async Task<IList<PlaceDto>> Handle(PlacesQuery request, CancellationToken cancellationToken)
        {
            using (var unitOfWork = _factory.Create(readOnly: true))
            {
                // request.PlaceFilterDto is dereferenced on every loop pass, so a null filter
                // fails as soon as any place is returned.
                var places = await _placeRepository.FindAllAsync(request.PlaceFilterDto, cancellationToken);

                var result = new List<PlaceDto>();
                foreach(var place in places)
                {
                    var placeDto = PlaceMapper.MapToDto(place, request.PlaceFilterDto);

                    // One query per place: 50 places mean 50 separate logistic unit calls, unlike
                    // the sector and warehouse handlers, which batch them into one.
                    if(request.PlaceFilterDto.FetchLogisticUnits)
                    {
                        LogisticUnitFilterDto logisticUnitFilter = new LogisticUnitFilterDto
                        {
                            FetchLot = true, IncludeAllPlaces = false, Places = new List<long> { place.Id }
                        };

                        var logisticUnits = await _logisticUnitRepository.FindAllAsync(logisticUnitFilter);

                        // Assigned only when units exist; otherwise LogisticUnits keeps the
                        // mapper's value.
                        if(logisticUnits.Any())
                        {
                            placeDto.LogisticUnits =
                                logisticUnits.Select(x => LogisticUnitMapper.MapToDto(x, logisticUnitFilter)).ToList();
                        }
                    }

                    result.Add(placeDto);
                }

                return result;
            }
        }
    }
}
