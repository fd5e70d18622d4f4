/*
 * Keeps a material's SupplierReferences text field in step with its supplier reference rows. When
 * the event arrives, the projection loads the material and fetches the supplier references
 * filtered to that one material. It joins their Reference values with single spaces, or clears the
 * field when there are none, and saves the material before completing the unit of work.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Events;
using ZalmeMex.Events.Projections;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Events.Materials
{
    /// <summary>
    /// Carries only the material id, because the projection rereads the current references itself
    /// rather than relying on the event to say what changed.
    /// </summary>
    public class MaterialSupplierReferencesChangedEvent : IWmsEvent
    {
        public long MaterialId { get; set; }

        public MaterialSupplierReferencesChangedEvent(long materialId)
        {
            MaterialId = materialId;
        }
    }

    public class MaterialSupplierReferencesChangedEventProjection : Projection<MaterialSupplierReferencesChangedEvent>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly EventProjectionSettings _eventProjectionSettings;

        private readonly MaterialRepository _materialRepository;

        private readonly MaterialSupplierReferenceRepository _materialSupplierReferenceRepository;

        public MaterialSupplierReferencesChangedEventProjection(UnitOfWorkFactory factory,
            EventProjectionSettings eventProjectionSettings, MaterialRepository materialRepository,
            MaterialSupplierReferenceRepository materialSupplierReferenceRepository)
        {
            _factory = factory;
            _eventProjectionSettings = eventProjectionSettings;
            _materialRepository = materialRepository;
            _materialSupplierReferenceRepository = materialSupplierReferenceRepository;
        }

        protected override async Task ApplyEvent(Event<MaterialSupplierReferencesChangedEvent> @event, CancellationToken cancellationToken)
        {
            using (UnitOfWorkItem worker = _factory.Create(false, true, _eventProjectionSettings.DefaultIsolationLevel))
            {
                DataModel.Materials.Material material = await _materialRepository.FindByIdAsync(@event.Data.MaterialId, cancellationToken);

                // An unknown material ends the handler without UpdateAsync or Complete being
                // called.
                if (material == null)
                {
                    return;
                }

                // The filter sets IncludeAllMaterials to false and lists only this material's id,
                // so the query targets just its references.
                var supplierReferences = await _materialSupplierReferenceRepository.FindAllAsync(new MaterialSupplierReferenceFilterDto
                {
                    IncludeAllMaterials = false,
                    Materials = new List<long> { material.Id }
                }, cancellationToken);

                if (supplierReferences.Any())
                {
                    // The references are joined in query order with single spaces; for example,
                    // references "A-1" and "B-2" become "A-1 B-2".
                    material.SupplierReferences = string.Join(" ", supplierReferences.Select(x => x.Reference));
                }
                else
                {
                    // With no references, the field becomes null rather than an empty string.
                    material.SupplierReferences = null;
                }

                await _materialRepository.UpdateAsync(material, cancellationToken);

                worker.Complete();
            }
        }
    }
}
