/*
 * Saves PlaceProperties records, taking one of three paths depending on the request. A null DTO
 * backfills an empty PlaceProperties for every place that has none. An Id of 0 creates properties
 * for one place from the DTO, but only if that place has none yet. Any other Id rewrites an
 * existing or freshly created record, replacing its material lists and its per-material quantity
 * rows. Each path completes its unit of work before returning.
 */
using MediatR;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Topology;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Logic.Commands.Topology
{
    public class SavePlacePropertiesCommand : UserRequest<long>
    {
        public long Id { get; set; }
        public PlacePropertiesDto PlacePropertiesDto { get; set; }
        /// <summary>
        /// Read only on the Id 0 path with a non-null DTO.
        /// </summary>
        public long PlaceId { get; set; }

        public SavePlacePropertiesCommand(long id, PlacePropertiesDto placePropertiesDto, long placeId)
        {
            Id = id;
            PlacePropertiesDto = placePropertiesDto;
            PlaceId = placeId;
        }
    }

    public class SavePlacePropertiesCommandHandler : IRequestHandler<SavePlacePropertiesCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly PlacePropertiesRepository _placePropertiesRepository;
        private readonly PlaceRepository _placeRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly PlaceMaterialPropertiesRepository _placeMaterialPropertiesRepository;

        public SavePlacePropertiesCommandHandler(UnitOfWorkFactory factory, PlacePropertiesRepository placePropertiesRepository, PlaceRepository placeRepository, MaterialRepository materialRepository, PlaceMaterialPropertiesRepository placeMaterialPropertiesRepository)
        {
            _factory = factory;
            _placePropertiesRepository = placePropertiesRepository;
            _placeRepository = placeRepository;
            _materialRepository = materialRepository;
            _placeMaterialPropertiesRepository = placeMaterialPropertiesRepository;
        }

        public async Task<long> Handle(SavePlacePropertiesCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                if (request.PlacePropertiesDto == null)
                {
                    // FetchPlaceProperties is set so each place comes with its properties for the
                    // null check below; places that already have properties are left untouched.
                    var places = await _placeRepository.FindAllAsync(new PlaceFilterDto { FetchPlaceProperties = true }, cancellationToken);
                    foreach (var place in places)
                    {
                        if (place.Properties == null)
                        {
                            place.Properties = new PlaceProperties();
                            // The new properties are saved before the place is updated, so the
                            // place refers to a stored record.
                            await _placePropertiesRepository.SaveAsync(place.Properties, cancellationToken);
                            await _placeRepository.UpdateAsync(place, cancellationToken);
                        }
                    }
                    worker.Complete();
                    return 0;
                }
                else if (request.Id == 0)
                {
                    var place = await _placeRepository.FindByIdAsync(request.PlaceId, cancellationToken);

                    // If the place already has properties, the DTO is ignored and the existing
                    // record's id is returned, so this path never overwrites data.
                    if (place.Properties == null)
                    {
                        place.Properties = new PlaceProperties();
                        PlacePropertiesMapper.MapToPlaceProperties(request.PlacePropertiesDto, place.Properties);
                        await _placePropertiesRepository.SaveAsync(place.Properties, cancellationToken);
                        await _placeRepository.UpdateAsync(place, cancellationToken);
                    }

                    worker.Complete();
                    return place.Properties.Id;
                }
                else
                {
                    var propertiesToUpdate = await _placePropertiesRepository.GetAsync(request.Id, cancellationToken);
                    // An Id with no stored record is not an error: a new record with empty
                    // collections is saved and then filled as if it had existed.
                    if (propertiesToUpdate == null)
                    {
                        propertiesToUpdate = new PlaceProperties
                        {
                            PreferedMaterials = new List<DataModel.Materials.Material>(),
                            NotAllowedMaterials = new List<DataModel.Materials.Material>(),
                            PlaceMaterialProperties = new List<PlaceMaterialProperty>()
                        };
                        await _placePropertiesRepository.SaveAsync(propertiesToUpdate, cancellationToken);
                    }
                    PlacePropertiesMapper.MapToPlaceProperties(request.PlacePropertiesDto, propertiesToUpdate);

                    // The preferred and not-allowed lists are cleared and refilled from the DTO by
                    // material id, so they end up holding exactly the DTO's materials; with
                    // preferred ids 3 and 7, the list becomes those two materials whatever it held
                    // before.
                    propertiesToUpdate.PreferedMaterials.Clear();
                    foreach (var material in request.PlacePropertiesDto.PreferedMaterials)
                    {
                        propertiesToUpdate.PreferedMaterials.Add(await _materialRepository.FindByIdAsync(material.Id, cancellationToken));
                    }
                    propertiesToUpdate.NotAllowedMaterials.Clear();
                    foreach (var material in request.PlacePropertiesDto.NotAllowedMaterials)
                    {
                        propertiesToUpdate.NotAllowedMaterials.Add(await _materialRepository.FindByIdAsync(material.Id, cancellationToken));
                    }

                    await worker.Session.UpdateAsync(propertiesToUpdate, cancellationToken);

                    // Every existing per-material row is deleted before the DTO's rows are saved,
                    // so the quantity rows are replaced rather than merged.
                    foreach(var existingProperty in propertiesToUpdate.PlaceMaterialProperties)
                    {
                        await _placeMaterialPropertiesRepository.DeleteAsync(existingProperty, cancellationToken);
                    }
                    
                    // A null list leaves the record with no per-material rows, because the old
                    // rows were already deleted above.
                    if(request.PlacePropertiesDto.PlaceMaterialProperties != null)
                    {
                        foreach(var placeMaterialPropertiesDto in request.PlacePropertiesDto.PlaceMaterialProperties)
                        {
                            // Each new row loads its material by id and points back to this
                            // properties record.
                            PlaceMaterialProperty placeMaterialProperty = new PlaceMaterialProperty
                            {
                                Material = await _materialRepository.FindByIdAsync(placeMaterialPropertiesDto.Material.Id, cancellationToken),
                                MinQuantity = placeMaterialPropertiesDto.MinQuantity,
                                OptimalQuantity = placeMaterialPropertiesDto.OptimalQuantity,
                                PlaceProperties = propertiesToUpdate
                            };
                            await _placeMaterialPropertiesRepository.SaveAsync(placeMaterialProperty, cancellationToken);
                        }
                    }

                    await _placePropertiesRepository.UpdateAsync(propertiesToUpdate, cancellationToken);
                    worker.Complete();
                    // This path returns 0, not the record's id, even when a new record was created
                    // above.
                    return 0;
                }
            }
        }
    }
}
