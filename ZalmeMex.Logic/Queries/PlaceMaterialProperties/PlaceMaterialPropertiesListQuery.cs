/*
 * Lists the place-level quantity settings recorded for one material across all places. Inside one
 * unit of work, the handler loads the material by MaterialId and returns an empty list when it is
 * unknown. It then gets the material's settings from the repository and, for each setting, looks
 * up the place that owns its PlaceProperties. A setting whose place can't be found is left out.
 * This handler works from the material side, while the place handler works from a single place;
 * the two also differ on a missing key, since that handler throws.
 */
using System.Collections.Generic;
using MediatR;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Queries.PlaceMaterialProperties
{
    public class PlaceMaterialPropertiesListQuery : UserRequest<IList<PlaceMaterialPropertyDto>>
    {
        public long MaterialId { get; set; }

        public PlaceMaterialPropertiesListQuery(long materialId)
        {
            MaterialId = materialId;
        }
    }

    internal class PlaceMaterialPropertiesListQueryHandler
        : IRequestHandler<PlaceMaterialPropertiesListQuery, IList<PlaceMaterialPropertyDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRepository _materialRepository;
        private readonly PlaceMaterialPropertiesRepository _placeMaterialPropertiesRepository;
        private readonly PlaceRepository _placeRepository;

        public PlaceMaterialPropertiesListQueryHandler(UnitOfWorkFactory factory, MaterialRepository materialRepository, PlaceMaterialPropertiesRepository placeMaterialPropertiesRepository, PlaceRepository placeRepository)
        {
            _factory = factory;
            _materialRepository = materialRepository;
            _placeMaterialPropertiesRepository = placeMaterialPropertiesRepository;
            _placeRepository = placeRepository;
        }

        public async Task<IList<PlaceMaterialPropertyDto>> Handle(PlaceMaterialPropertiesListQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                // All repository calls below run inside this unit of work, including the per-row
                // place lookups.
                var material = await _materialRepository.FindByIdAsync(request.MaterialId, cancellationToken);
                if (material == null)
                {
                    // An unknown material gives an empty list, not an error. The caller therefore
                    // can't tell an unknown id from a material with no settings.
                    return new List<PlaceMaterialPropertyDto>();
                }

                // This call is synchronous and takes no cancellation token, unlike the lookups
                // around it.
                var items = _placeMaterialPropertiesRepository.FindByMaterial(material);
                var result = new List<PlaceMaterialPropertyDto>();
                foreach (var item in items)
                {
                    // The DTO is built before its place is known. Place is filled in only if the
                    // lookup below succeeds.
                    var dto = new PlaceMaterialPropertyDto
                    {
                        Id = item.Id,
                        Material = MaterialMapper.MapToDto(item.Material, new MaterialFilterDto() { FetchAll = false }),
                        MinQuantity = item.MinQuantity,
                        OptimalQuantity = item.OptimalQuantity
                    };

                    // There is one awaited place lookup per setting, run in sequence, so N
                    // settings mean N lookups.
                    var place = await _placeRepository.FindByPropertiesAsync(item.PlaceProperties, cancellationToken);
                    // Settings with no matching place are dropped. For example, three settings
                    // with one orphaned give a list of two.
                    if (place != null)
                    {
                        dto.Place = PlaceMapper.MapToDto(place, new PlaceFilterDto());
                        result.Add(dto);
                    }
                }

                return result;
            }
        }
    }
}
