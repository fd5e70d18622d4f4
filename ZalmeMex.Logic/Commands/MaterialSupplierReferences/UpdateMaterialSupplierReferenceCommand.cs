/*
 * Overwrites a material supplier reference and raises change events for each material affected.
 * Inside an event-store scope, a unit of work fetches the reference by the command's Id, records
 * its current material Id, maps the DTO, reloads material and supplier, saves and completes. One
 * event goes to the DTO's material and, if the reference moved, a second to the former material.
 * The scope is submitted after the worker is disposed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Events.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.MaterialSupplierReferences
{
    /// <summary>
    /// Id picks the existing reference; the DTO supplies all new values, including the target
    /// material and supplier.
    /// </summary>
    public class UpdateMaterialSupplierReferenceCommand : UserRequest<Unit>
    {
        public UpdateMaterialSupplierReferenceCommand(long id, MaterialSupplierReferenceDto materialSupplierReferenceDto)
        {
            MaterialSupplierReferenceDto= materialSupplierReferenceDto;
            Id = id;
        }
        public long Id { get; set; }
        public MaterialSupplierReferenceDto MaterialSupplierReferenceDto { get; set; }
    }

    public class UpdateSupplierReferenceCommandHandler : IRequestHandler<UpdateMaterialSupplierReferenceCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialSupplierReferenceRepository _materialSupplierReferenceRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly SupplierRepository _supplierRepository;
        private readonly IEventStore _eventStore;

        public UpdateSupplierReferenceCommandHandler(UnitOfWorkFactory factory, MaterialSupplierReferenceRepository materialSupplierReferenceRepository, MaterialRepository materialRepository, SupplierRepository supplierRepository, IEventStore eventStore)
        {
            _factory = factory;
            _materialSupplierReferenceRepository = materialSupplierReferenceRepository;
            _materialRepository = materialRepository;
            _supplierRepository = supplierRepository;
            _eventStore = eventStore;
        }

        public async System.Threading.Tasks.Task<Unit> Handle(UpdateMaterialSupplierReferenceCommand request, System.Threading.CancellationToken cancellationToken)
        {
            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create())
                {
                    var model = await _materialSupplierReferenceRepository.GetAsync(request.Id, cancellationToken);
                    // Captured before mapping because the mapper and the load below can replace
                    // Material, after which the old Id would be lost.
                    var previousMaterialId = model.Material.Id;
                    MaterialSupplierReferenceMapper.MapToDomain(request.MaterialSupplierReferenceDto, model);
                    // The loads follow the mapper, so they decide the final Material and Supplier.
                    model.Material = await _materialRepository.LoadAsync(request.MaterialSupplierReferenceDto.Material.Id, cancellationToken);
                    model.Supplier = await _supplierRepository.LoadAsync(request.MaterialSupplierReferenceDto.Supplier.Id, cancellationToken);
                    // SaveAsync is called here on a fetched entity, unlike the price update, which
                    // calls UpdateAsync.
                    await _materialSupplierReferenceRepository.SaveAsync(model, cancellationToken);
                    worker.Complete();
                    // The event names the material from the DTO; after a move the previous
                    // material gets its own event as well.
                    scope.AppendEvents(streamId: Guid.NewGuid(), events: new MaterialSupplierReferencesChangedEvent(request.MaterialSupplierReferenceDto.Material.Id));            
                    // Example: a reference on material 5 moved to material 8 yields events for 8
                    // then 5; left on 5, the Ids match and only one event is appended.
                    if (previousMaterialId != request.MaterialSupplierReferenceDto.Material.Id)
                        scope.AppendEvents(streamId: Guid.NewGuid(), events: new MaterialSupplierReferencesChangedEvent(previousMaterialId));
                }
                // Submit runs once the worker block has closed; an exception above skips it.
                await scope.Submit(cancellationToken);
            }
            return Unit.Value;
        }
    }
}
