/*
 * Deletes one MaterialAvailableSize by id. Inside a unit of work, the handler loads the entity by
 * the command's id, passes it to the repository's delete and completes the worker. The command
 * carries only the id; the handler is internal and reached through the mediator.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.MaterialService;

// ReSharper disable once CheckNamespace
namespace ZalmeMex.Logic.Commands.MaterialAvailableSizes
{
    public class DeleteMaterialAvailableSizeCommand : UserRequest<Unit>
    {
        /// <summary>
        /// Id of the row to delete, and the only input the handler reads.
        /// </summary>
        public long Id { get; set; }

        public DeleteMaterialAvailableSizeCommand(long id)
        {
            Id = id;
        }
    }
    
    internal class DeleteMaterialAvailableSizeCommandHandler : IRequestHandler<DeleteMaterialAvailableSizeCommand, Unit>
    {
        private readonly UnitOfWorkFactory      _factory;
        private readonly MaterialRepository     _materialRepository;
        private readonly MaterialAvailableSizeRepository _materialAvailableSizeRepository;

        public DeleteMaterialAvailableSizeCommandHandler(UnitOfWorkFactory      factory,
                                                         MaterialRepository     materialRepository,
                                                         MaterialAvailableSizeRepository materialAvailableSizeRepository)
        {
            _factory      = factory;
            _materialRepository = materialRepository;
            _materialAvailableSizeRepository = materialAvailableSizeRepository;
        }

        public async Task<Unit> Handle(DeleteMaterialAvailableSizeCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // Fetched by request.Id, then passed straight to DeleteAsync.
                MaterialAvailableSize materialAvailableSize =
                    await _materialAvailableSizeRepository.LoadAsync(request.Id, cancellationToken);

                await _materialAvailableSizeRepository.DeleteAsync(materialAvailableSize, cancellationToken);
                
                // Called only after the delete call returns, so a failed delete throws before this
                // line.
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
