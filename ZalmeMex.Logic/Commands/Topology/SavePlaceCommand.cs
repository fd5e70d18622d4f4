/*
 * Creates a place in a given sector or edits an existing place, in one unit of work. A PlaceId of
 * 0, the constructor default, selects creation. Creation checks that the sector exists, maps the
 * DTO, and saves a fresh PlaceProperties and then the place. Any other PlaceId loads that place
 * and overwrites five fields from the DTO.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.Topology
{
    public class SavePlaceCommand : UserRequest<long>
    {
        public PlaceDto PlaceDto { get; set; }
        public long SectorId { get; set; }
        public long PlaceId { get; set; }

        public SavePlaceCommand(PlaceDto placeDto, long sectorId, long placeId = 0)
        {
            PlaceDto = placeDto;
            SectorId = sectorId;
            PlaceId = placeId;
        }
    }

    public class SavePlaceCommandHandler : IRequestHandler<SavePlaceCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly SectorRepository _sectorRepository;
        private readonly PlaceRepository _placeRepository;
        private readonly PlacePropertiesRepository _placePropertiesRepository;

        public SavePlaceCommandHandler(UnitOfWorkFactory factory, SectorRepository sectorRepository, PlaceRepository placeRepository, PlacePropertiesRepository placePropertiesRepository)
        {
            _factory = factory;
            _sectorRepository = sectorRepository;
            _placeRepository = placeRepository;
            _placePropertiesRepository = placePropertiesRepository;
        }

        public async Task<long> Handle(SavePlaceCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                if (request.PlaceId == 0)
                {
                    // An empty SectorFilterDto is passed, so whether removed sectors are found
                    // depends on that filter's defaults; a null result stops creation with a
                    // WmsException naming the id.
                    var sector = await _sectorRepository.FindByIdAsync(request.SectorId, new SectorFilterDto(), cancellationToken);
                    if (sector == null)
                        throw new WmsException(string.Format(ZalmeMex.Resources.ErrorMessages.Sector_with_id_0_does_not_exist, request.SectorId));

                    var newPlace = new Place();
                    PlaceMapper.MapToDomain(request.PlaceDto, newPlace);

                    newPlace.Properties = new PlaceProperties();
                    // The properties are saved first, so the place refers to a persisted
                    // PlaceProperties when it is saved.
                    await _placePropertiesRepository.SaveAsync(newPlace.Properties, cancellationToken);

                    newPlace.Sector = sector;
                    await _placeRepository.SaveAsync(newPlace, cancellationToken);

                    worker.Complete();
                    // Creation returns the new place's id, but an update returns 0, so callers
                    // can't use the result to identify the edited place.
                    return newPlace.Id;
                }
                else
                {
                    // SectorId is not used on this path, so editing never moves a place to another
                    // sector. Removed is copied from the DTO, so the same call can soft-delete or
                    // restore a place.
                    var place = await _placeRepository.FindByIdAsync(request.PlaceId, cancellationToken);

                    place.Name = request.PlaceDto.Name;
                    place.Reference = request.PlaceDto.Reference;
                    place.Removed = request.PlaceDto.Removed;
                    place.Number = request.PlaceDto.Number;
                    place.Level = request.PlaceDto.Level;

                    await _placeRepository.UpdateAsync(place, cancellationToken);

                    worker.Complete();
                    return 0;
                }
            }
        }
    }
}
