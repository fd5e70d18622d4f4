/*
 * Creates a material supplier reference and publishes a change event for its material. A unit of
 * work is nested inside an event-store scope: the entity is mapped, linked to the loaded material
 * and supplier, saved and completed, and one MaterialSupplierReferencesChangedEvent is appended.
 * The scope is submitted only after the unit of work has been disposed, and the new Id is returned
 * after both scopes close.
 */
using System;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Materials;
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
    public class CreateMaterialSupplierReferenceCommand : UserRequest<long>
    {                        
        public MaterialSupplierReferenceDto MaterialSupplierReferenceDto { get; set; }

        public CreateMaterialSupplierReferenceCommand(MaterialSupplierReferenceDto materialSupplierReferenceDto)
        {
            MaterialSupplierReferenceDto= materialSupplierReferenceDto;
        }
    }

    public class CreateSupplierReferenceCommandHandler : IRequestHandler<CreateMaterialSupplierReferenceCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialSupplierReferenceRepository _materialSupplierReferenceRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly SupplierRepository _supplierRepository;
        private readonly IEventStore _eventStore;

        public CreateSupplierReferenceCommandHandler(UnitOfWorkFactory factory, MaterialSupplierReferenceRepository materialSupplierReferenceRepository, MaterialRepository materialRepository, SupplierRepository supplierRepository, IEventStore eventStore)
        {
            _factory = factory;
            _materialSupplierReferenceRepository = materialSupplierReferenceRepository;
            _materialRepository = materialRepository;
            _supplierRepository = supplierRepository;
            _eventStore = eventStore;
        }

        public async System.Threading.Tasks.Task<long> Handle(CreateMaterialSupplierReferenceCommand request, System.Threading.CancellationToken cancellationToken)
        {
            // Declared outside both using blocks so its Id can still be returned after they are
            // disposed.
            MaterialSupplierReference model;
            // The event scope encloses the unit of work so that events appended inside it are
            // submitted only once the worker block has ended.
            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create())
                {
                    model =new MaterialSupplierReference();
                    MaterialSupplierReferenceMapper.MapToDomain(request.MaterialSupplierReferenceDto, model);
                    // These loads follow the mapper, so they decide the final Material and
                    // Supplier.
                    model.Material = await _materialRepository.LoadAsync(request.MaterialSupplierReferenceDto.Material.Id, cancellationToken);
                    model.Supplier = await _supplierRepository.LoadAsync(request.MaterialSupplierReferenceDto.Supplier.Id, cancellationToken);
                    await _materialSupplierReferenceRepository.SaveAsync(model, cancellationToken);
                    worker.Complete();
                    // Each event gets a fresh Guid as its stream id, so no two appends share a
                    // stream; the event carries the DTO's material Id, e.g. 42 for a reference
                    // added to material 42.
                    scope.AppendEvents(streamId: Guid.NewGuid(), events: new MaterialSupplierReferencesChangedEvent(request.MaterialSupplierReferenceDto.Material.Id));
                }
                // Submit is reached only if every step above, including Complete, ran without
                // throwing; a failure skips this call.
                await scope.Submit(cancellationToken);
            }
            return model.Id;
        }
    }
}
