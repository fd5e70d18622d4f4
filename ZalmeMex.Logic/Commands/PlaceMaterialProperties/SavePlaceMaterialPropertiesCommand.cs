/*
 * Replaces every place setting of one material with the given list. It loads the material by id
 * and deletes all of that material's existing place entries. Then, for each item that names a
 * place, it loads that place by reference, creates the place's properties record if it is missing,
 * and saves a new entry with the item's minimum and optimal quantities. A null list returns at
 * once and changes nothing. An empty list deletes every entry and adds none. All steps share one
 * unit of work, which is completed after the loop.
 */
using MediatR;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.ServiceInterfaces.TopologyService;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Commands.PlaceMaterialProperties
{
  public class SavePlaceMaterialPropertiesCommand : UserRequest<Unit>
  {
    public long MaterialId { get; set; }
    public ICollection<PlaceMaterialPropertyDto> Items { get; set; }

    public SavePlaceMaterialPropertiesCommand(long materialId, ICollection<PlaceMaterialPropertyDto> items)
    {
      MaterialId = materialId;
      Items = items;
    }
  }

  internal class SavePlaceMaterialPropertiesListCommandHandler : IRequestHandler<SavePlaceMaterialPropertiesCommand, Unit>
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly MaterialRepository _materialRepository;
    private readonly PlaceMaterialPropertiesRepository _placeMaterialPropertiesRepository;
    private readonly PlaceRepository _placeRepository;
    private readonly PlacePropertiesRepository _placePropertiesRepository;

    public SavePlaceMaterialPropertiesListCommandHandler(UnitOfWorkFactory factory, MaterialRepository materialRepository, PlaceMaterialPropertiesRepository placeMaterialPropertiesRepository, PlaceRepository placeRepository, PlacePropertiesRepository placePropertiesRepository)
    {
      _factory = factory;
      _materialRepository = materialRepository;
      _placeMaterialPropertiesRepository = placeMaterialPropertiesRepository;
      _placeRepository = placeRepository;
      _placePropertiesRepository = placePropertiesRepository;
    }

    public async Task<Unit> Handle(SavePlaceMaterialPropertiesCommand request, CancellationToken cancellationToken)
    {
      // A null Items means no change at all. An empty collection, by contrast, goes on and clears
      // all entries of the material.
      if (request.Items == null)
      {
        return Unit.Value;
      }

      using (var worker = _factory.Create(false))
      {
        var material = await _materialRepository.FindByIdAsync(request.MaterialId, cancellationToken);

        // Deleting everything first makes Items a full replacement: a place left out of the list
        // loses its setting for this material.
        var allEntries = _placeMaterialPropertiesRepository.FindByMaterial(material);
        foreach (var item in allEntries)
        {
          await _placeMaterialPropertiesRepository.DeleteAsync(item, cancellationToken);
        }
        foreach (PlaceMaterialPropertyDto pmp in request.Items)
        {
          // Items without a place are skipped, and the rest of the list is still saved.
          if (pmp.Place == null)
          {
            continue;
          }
          var place = await _placeRepository.FindByReferenceOrFailAsync(pmp.Place.Reference, cancellationToken);

          var placeProperties = place.Properties;
          // A missing properties record is created and saved before the entry, so the entry has a
          // parent to point at.
          if (placeProperties == null)
          {
            placeProperties = new PlaceProperties()
            {
              PreferedMaterials = new List<Material>(),
              NotAllowedMaterials = new List<Material>(),
              PlaceMaterialProperties = new List<PlaceMaterialProperty>()
            };
            await _placePropertiesRepository.SaveAsync(placeProperties, cancellationToken);
          }

          // If two items name the same place, both entries are saved, because nothing here merges
          // them.
          var newEntry = new PlaceMaterialProperty();
          newEntry.Material = material;
          newEntry.MinQuantity = pmp.MinQuantity;
          newEntry.OptimalQuantity = pmp.OptimalQuantity;
          newEntry.PlaceProperties = placeProperties;
          await _placeMaterialPropertiesRepository.SaveAsync(newEntry, cancellationToken);
          place.Properties = placeProperties;
          await _placeRepository.UpdateAsync(place, cancellationToken);
        }

        // Complete runs only after every item has been handled, so all the deletes and saves
        // belong to this one unit of work.
        worker.Complete();
      }
      return Unit.Value;
    }
  }
}
