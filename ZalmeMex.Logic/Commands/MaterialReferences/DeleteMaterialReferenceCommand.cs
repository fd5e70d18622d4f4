/*
 * Deletes one material reference by Id within a unit of work and returns MediatR's Unit. The
 * handler first fetches the entity through the repository, passes that instance to DeleteAsync,
 * then completes the unit of work.
 */
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.MaterialReferences
{
    public class DeleteMaterialReferenceCommand : UserRequest<Unit>
    {
        public DeleteMaterialReferenceCommand(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }

    public class DeleteReferenceCommandHandler : IRequestHandler<DeleteMaterialReferenceCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialReferenceRepository _materialReferenceRepository;

        public DeleteReferenceCommandHandler(UnitOfWorkFactory factory, MaterialReferenceRepository materialReferenceRepository)
        {
            _factory = factory;
            _materialReferenceRepository = materialReferenceRepository;
        }

        public async System.Threading.Tasks.Task<Unit> Handle(DeleteMaterialReferenceCommand request, System.Threading.CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // The entity is fetched first because DeleteAsync takes the instance, not the Id.
                var model = await _materialReferenceRepository.GetAsync(request.Id, cancellationToken);
                await _materialReferenceRepository.DeleteAsync(model, cancellationToken);
                // Complete runs only after the delete call returned without throwing; a failure in
                // the fetch or delete skips it.
                worker.Complete();
                return Unit.Value;
            }
        }
    }
}
