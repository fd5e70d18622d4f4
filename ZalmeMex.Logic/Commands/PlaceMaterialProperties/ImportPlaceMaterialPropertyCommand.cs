/*
 * Imports the setting of one material at one place. It finds the place by reference, gives the
 * place an empty properties record if it has none, and finds the material by reference or, failing
 * that, by external reference. It then deletes the place's earlier entries for that material and
 * saves a new entry with the minimum and optimal quantities. A place or material that cannot be
 * found is reported as a formatted message string, not as an exception, and null is returned when
 * the import succeeds. The whole import runs in one unit of work, and Complete is called only on
 * the success path.
 */
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Topology;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.MaterialService;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;

namespace ZalmeMex.Logic.Commands.PlaceMaterialProperties
{
  public class ImportPlaceMaterialPropertyCommand : UserRequest<string>
  {
    public ImportPlaceMaterialPropertyDto Dto { get; set; }

    public ImportPlaceMaterialPropertyCommand(ImportPlaceMaterialPropertyDto dto)
    {
      Dto = dto;
    }
  }

  internal class ImportPlaceMaterialPropertiesCommandHandler : IRequestHandler<ImportPlaceMaterialPropertyCommand, string>
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly PlaceRepository _placeRepository;
    private readonly PlacePropertiesRepository _placePropertiesRepository;
    private readonly MaterialRepository _materialRepository;
    private readonly PlaceMaterialPropertiesRepository _placeMaterialPropertiesRepository;

    public ImportPlaceMaterialPropertiesCommandHandler(UnitOfWorkFactory factory, PlaceRepository placeRepository, PlacePropertiesRepository placePropertiesRepository, MaterialRepository materialRepository, PlaceMaterialPropertiesRepository placeMaterialPropertiesRepository)
    {
      _factory = factory;
      _placeRepository = placeRepository;
      _placePropertiesRepository = placePropertiesRepository;
      _materialRepository = materialRepository;
      _placeMaterialPropertiesRepository = placeMaterialPropertiesRepository;
    }

    /// <summary>
    /// The string result is an error message for the caller to show, so a non-null value means
    /// nothing was imported.
    /// </summary>
    public async Task<string> Handle(ImportPlaceMaterialPropertyCommand request, CancellationToken cancellationToken)
    {
      using (var worker = _factory.Create(false))
      {
        var place = await _placeRepository.FindByReferenceAsync(request.Dto.PlaceReference, cancellationToken);

        if (place == null)
        {
          return string.Format(ErrorMessages.PlaceWithReference0DoesNotExist, request.Dto.PlaceReference);
        }

        var placeProperties = place.Properties;
        // A place without properties first gets an empty record, saved at once, so the new entry
        // has a parent record to point at.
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

        Material material;

        // The material reference takes priority. The external reference is looked up only when the
        // reference is null or empty.
        if (!string.IsNullOrEmpty(request.Dto.MaterialReference))
        {
          material = await _materialRepository.FindByReferenceAsync(request.Dto.MaterialReference, cancellationToken);
        }
        else
        {
          material = await _materialRepository.FindByExternalReferenceAsync(request.Dto.MaterialExternalReference);
        }

        if (material == null)
        {
          // Both references go into the message, separated by a space, because either of them
          // could have been the one searched.
          return string.Format(ErrorMessages.MaterialWithReference0DoesNotExist, request.Dto.MaterialReference + " " + request.Dto.MaterialExternalReference);
        }

        // Earlier entries for this material on this place are deleted first, so an import replaces
        // the setting rather than adding a second one. Matching compares the Material with ==.
        foreach (var placeMaterialProperty in placeProperties.PlaceMaterialProperties.Where(x => x.Material == material))
        {
          await _placeMaterialPropertiesRepository.DeleteAsync(placeMaterialProperty, cancellationToken);
        }

        var placeMaterial = new PlaceMaterialProperty
        {
          Material = material,
          MinQuantity = request.Dto.MinQuantity,
          OptimalQuantity = request.Dto.OptimalQuantity,
          PlaceProperties = placeProperties
        };

        await _placeMaterialPropertiesRepository.SaveAsync(placeMaterial, cancellationToken);

        // The place is pointed at the properties record and updated, which links a record that was
        // just created above.
        place.Properties = placeProperties;

        await _placeRepository.UpdateAsync(place, cancellationToken);

        // Complete is reached only when both lookups succeeded. Each early return leaves the unit
        // of work uncompleted.
        worker.Complete();
      }

      // Null signals success to the caller.
      return null;
    }
  }
}
