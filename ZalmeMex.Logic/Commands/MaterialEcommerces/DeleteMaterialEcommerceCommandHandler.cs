/*
 * Handles DeleteMaterialEcommerceCommand inside one unit of work created from the factory. It
 * loads the MaterialEcommerce with request.Id through the repository, passes it to DeleteAsync and
 * answers with Unit.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Materials;

namespace ZalmeMex.Logic.Commands.MaterialEcommerces
{
    class DeleteMaterialEcommerceCommandHandler : IRequestHandler<DeleteMaterialEcommerceCommand, Unit>
    {
        readonly UnitOfWorkFactory _factory;
        readonly MaterialEcommerceRepository _materialEcommerceRepository;

        public DeleteMaterialEcommerceCommandHandler(UnitOfWorkFactory factory, MaterialEcommerceRepository materialEcommerceRepository)
        {
            _factory = factory;
            _materialEcommerceRepository = materialEcommerceRepository;
        }

        public async Task<Unit> Handle(DeleteMaterialEcommerceCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var materialEcommerce = await _materialEcommerceRepository.LoadAsync(request.Id, cancellationToken);
                await _materialEcommerceRepository.DeleteAsync(materialEcommerce, cancellationToken);
                // Complete is reached only when both LoadAsync and DeleteAsync return without
                // throwing. Otherwise the worker is disposed without it.
                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
