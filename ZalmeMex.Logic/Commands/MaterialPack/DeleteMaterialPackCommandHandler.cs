/*
 * Deletes a material pack inside one unit of work by passing request.Id straight to the
 * repository's DeleteAsync, with no load or checks in this handler, then answers Unit.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Materials;

namespace ZalmeMex.Logic.Commands.MaterialPack
{
    public class DeleteMaterialPackCommandHandler : IRequestHandler<DeleteMaterialPackCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;

        private readonly MaterialPackRepository _materialPackRepository;

        public DeleteMaterialPackCommandHandler(
            UnitOfWorkFactory factory,
            MaterialPackRepository materialPackRepository
        ) {
            _factory = factory;
            _materialPackRepository = materialPackRepository;
        }

        public async Task<Unit> Handle(DeleteMaterialPackCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                await _materialPackRepository.DeleteAsync(request.Id, cancellationToken);
                // Reached only if DeleteAsync returns without throwing.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
