/*
 * Hard-deletes an external warehouse. The command carries only the id. Its handler loads that
 * entity in a fresh unit of work, removes it through the worker's session rather than through the
 * repository, and then completes the unit of work.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Topology;

namespace ZalmeMex.Logic.Commands.Topology
{
    public class DeleteExternalWarehouseCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteExternalWarehouseCommand(long id)
        {
            Id = id;
        }
    }

    public class DeleteExternalWarehouseCommandHandler : IRequestHandler<DeleteExternalWarehouseCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ExternalWarehouseRepository _externalWarehouseRepository;
        public DeleteExternalWarehouseCommandHandler(UnitOfWorkFactory factory,
            ExternalWarehouseRepository externalWarehouseRepository)
        {
            _factory = factory;
            _externalWarehouseRepository = externalWarehouseRepository;
        }

        public async Task<Unit> Handle(DeleteExternalWarehouseCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var externalWarehouse = await _externalWarehouseRepository.LoadAsync(request.Id, cancellationToken);

                await worker.Session.DeleteAsync(externalWarehouse, cancellationToken);

                // Complete is reached only if both the load and the delete returned without
                // throwing. An exception skips it and goes straight to disposing the worker.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
