/*
 * Reads one place by id and flattens its properties into a PlacePropertiesDto, returning null when
 * the place or its properties are absent. The preferred, not-allowed and per-material property
 * lists are each converted with a material filter that turns every related fetch off. As a result
 * only the material itself is mapped, not its tax rate, group, supplier or other links. All reads
 * happen inside a read-only unit of work.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Queries.Topology
{
    public class PlacesPropertiesQueryHandler : IRequestHandler<PlacePropertiesQuery, PlacePropertiesDto>
    {
        private readonly PlaceRepository _placeRepository;
        private readonly UnitOfWorkFactory _factory;

        public PlacesPropertiesQueryHandler(PlaceRepository placeRepository, UnitOfWorkFactory factory)
        {
            _placeRepository = placeRepository;
            _factory = factory;
        }

        public async Task<PlacePropertiesDto> Handle(PlacePropertiesQuery request, CancellationToken cancellationToken)
        {
            using (var unitOfWork = _factory.Create(readOnly: true))
            {
                Place place = await _placeRepository.FindByIdAsync(request.Id, cancellationToken);

                // The null-conditional covers both a missing place and a place without properties,
                // so callers get null rather than an exception in either case.
                if(place?.Properties == null)
                {
                    return null;
                }

                PlacePropertiesDto dto = PlacePropertiesMapper.MapToDto(place.Properties);
                // The properties mapper receives only the properties object, so the owning place's
                // id is copied in afterwards.
                dto.PlaceId = place.Id;
                // A fresh filter is built for each material, with tax rate, place, group,
                // supplier, measurement unit and external warehouse fetching all disabled.
                dto.PreferedMaterials = place.Properties
                    .PreferedMaterials.Select(m => MaterialMapper.MapToDto(m, new MaterialFilterDto()
                        {
                            FetchTaxRate = false,
                            FetchPlace = false,
                            FetchGroup = false,
                            FetchSupplier = false,
                            FetchMeasurementUnit = false,
                            FetchExternalWarehouse = false
                        })
                    )
                    .ToList();

                dto.NotAllowedMaterials = place.Properties
                    .NotAllowedMaterials.Select(m => MaterialMapper.MapToDto(m, new MaterialFilterDto()
                        {
                            FetchTaxRate = false,
                            FetchPlace = false,
                            FetchGroup = false,
                            FetchSupplier = false,
                            FetchMeasurementUnit = false,
                            FetchExternalWarehouse = false
                        })
                    )
                    .ToList();

                // Each entry keeps its own id and its min and optimal quantities, and its material
                // is mapped with the same all-off filter.
                dto.PlaceMaterialProperties = place.Properties.PlaceMaterialProperties.Select(m =>
                    new PlaceMaterialPropertyDto()
                    {
                        Id = m.Id,
                        Material = MaterialMapper.MapToDto(m.Material, new MaterialFilterDto()
                            {
                                FetchTaxRate = false,
                                FetchPlace = false,
                                FetchGroup = false,
                                FetchSupplier = false,
                                FetchMeasurementUnit = false,
                                FetchExternalWarehouse = false
                            }),
                        MinQuantity = m.MinQuantity,
                        OptimalQuantity = m.OptimalQuantity
                    }).ToList();
                return dto;
            }
        } 
    }
}
