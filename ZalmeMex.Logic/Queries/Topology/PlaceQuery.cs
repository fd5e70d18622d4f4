/*
 * Resolves a single place either by numeric id or by reference and returns it as a PlaceDto,
 * reading through a read-only unit of work. The request carries either an Id with a PlaceFilterDto
 * or a SinglePlaceFilterDto, and the handler picks the branch by whether SinglePlaceFilterDto is
 * null. The id branch throws WmsException when the place is missing or marked removed. The
 * reference branch returns null when nothing matches and, if asked, loads logistic units with a
 * separate repository query.
 */
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Resources;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Queries.Topology
{
    public class PlaceQuery : UserRequest<PlaceDto>
    {
        /// <summary>
        /// Leaves SinglePlaceFilterDto null, which sends the handler down the id branch.
        /// </summary>
        public PlaceQuery(long id, PlaceFilterDto filter)
        {
            this.Id = id;
            PlaceFilterDto = filter;
        }

        /// <summary>
        /// Id stays 0 and PlaceFilterDto stays null here, because the handler builds its own
        /// PlaceFilterDto from the single filter's Include flags.
        /// </summary>
        public PlaceQuery(SinglePlaceFilterDto singleFilter)
        {
            SinglePlaceFilterDto = singleFilter;
        }

        public long Id { get; set; }

        public SinglePlaceFilterDto SinglePlaceFilterDto { get; set; }

        public PlaceFilterDto PlaceFilterDto { get; set; }
    }

    public class PlaceQueryHandler : IRequestHandler<PlaceQuery, PlaceDto>
    {
        private readonly PlaceRepository _placeRepository;
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;

        public PlaceQueryHandler(PlaceRepository placeRepository, UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository)
        {
            _placeRepository = placeRepository;
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
        }

        public async Task<PlaceDto> Handle(PlaceQuery request, CancellationToken cancellationToken)
        {
            // Every repository call and mapping below runs inside this read-only unit of work,
            // which is disposed on return and on a thrown exception alike.
            using (var unitOfWork = _factory.Create(readOnly: true))
            {
                if(request.SinglePlaceFilterDto is null)
                {
                    var foundPlace = await _placeRepository.FindByIdAsync(request.Id, cancellationToken);
                    // Only a found entity is mapped; a miss becomes null and is caught by the
                    // not-found check below.
                    var place = foundPlace != null ? PlaceMapper.MapToDto(foundPlace, request.PlaceFilterDto) : null;

                    if(place == default)
                    {
                        throw new WmsException(string.Format(ErrorMessages.Place_with_id_0_does_not_exist, request.Id));
                    }

                    // Removed is read from the mapped DTO, so a removed place is fully mapped
                    // before it is rejected.
                    if(place.Removed)
                    {
                        throw new WmsException(string.Format(ErrorMessages.The_place_with_id_0_has_been_removed, request.Id));
                    }

                    return place;
                }
                else
                {
                    PlaceFilterDto filter = new PlaceFilterDto
                    {
                        FetchLogisticUnits = request.SinglePlaceFilterDto.IncludeLogisticUnit,
                        FetchPlaceProperties = request.SinglePlaceFilterDto.IncludePlaceProperties,
                        FetchSector = request.SinglePlaceFilterDto.IncludeSector,
                        FetchWarehouse = request.SinglePlaceFilterDto.IncludeSector
                    };

                    var place = await _placeRepository.FindByReferenceAsync(request.SinglePlaceFilterDto.Reference, cancellationToken);

                    var placeToReturn = place != null ? PlaceMapper.MapToDto(place, filter) : null;

                    // Units are looked up by the mapped place's id with lots fetched; when none
                    // exist, LogisticUnits keeps whatever the mapper set.
                    if(request.SinglePlaceFilterDto.IncludeLogisticUnit && placeToReturn != null)
                    {
                        LogisticUnitFilterDto logisticUnitFilter = new LogisticUnitFilterDto
                        {
                            FetchLot = true, IncludeAllPlaces = false, Places = new List<long> { placeToReturn.Id }
                        };

                        var logisticUnits = await _logisticUnitRepository.FindAllAsync(logisticUnitFilter);

                        if(logisticUnits.Any())
                        {
                            placeToReturn.LogisticUnits = logisticUnits.Select(x => LogisticUnitMapper.MapToDto(x, logisticUnitFilter)).ToList();
                        }
                    }

                    // Null when the reference matched nothing, whereas the id branch throws
                    // instead.
                    return placeToReturn;
                }
            }
        }
    }
}
