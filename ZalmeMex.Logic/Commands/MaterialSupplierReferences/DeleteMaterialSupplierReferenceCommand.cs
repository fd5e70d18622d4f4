/*
 * Deletes a material supplier reference and announces a change for the material it belonged to.
 * Inside an event-store scope, a unit of work fetches the entity, appends an event built from its
 * material Id, deletes the entity and completes. The scope is submitted after the unit of work is
 * disposed.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Events.Materials;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;

namespace ZalmeMex.Logic.Commands.MaterialSupplierReferences
{
    public class DeleteMaterialSupplierReferenceCommand : UserRequest<Unit>
    {
        public DeleteMaterialSupplierReferenceCommand(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }

    public class DeleteSupplierReferenceCommandHandler : IRequestHandler<DeleteMaterialSupplierReferenceCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialSupplierReferenceRepository _materialSupplierReferenceRepository;
        private readonly IEventStore _eventStore;

        public DeleteSupplierReferenceCommandHandler(UnitOfWorkFactory factory, MaterialSupplierReferenceRepository materialSupplierReferenceRepository, IEventStore eventStore)
        {
            _factory = factory;
            _materialSupplierReferenceRepository = materialSupplierReferenceRepository;
            _eventStore = eventStore;
        }

        public async Task<Unit> Handle(DeleteMaterialSupplierReferenceCommand request, CancellationToken cancellationToken)
        {
            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create())
                {
                    var model = await _materialSupplierReferenceRepository.GetAsync(request.Id, cancellationToken);
                    // The material Id comes from the fetched entity, read before the delete call,
                    // because the command carries only the reference Id and no DTO.
                    scope.AppendEvents(streamId: Guid.NewGuid(), events: new MaterialSupplierReferencesChangedEvent(model.Material.Id));
                    await _materialSupplierReferenceRepository.DeleteAsync(model, cancellationToken);
                    // Complete follows the delete, so it is skipped if the fetch or delete throws.
                    worker.Complete();
                }
                // Reached only after the worker block ended normally; an exception above skips
                // Submit.
                await scope.Submit(cancellationToken);
            }
            return Unit.Value;
        }
    }
}
