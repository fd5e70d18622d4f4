/*
 * Deletes the material group with request.Id inside one unit of work. A GenericADOException,
 * NHibernate's wrapper for ADO.NET errors, raised anywhere in the block is replaced by a
 * WmsException with the group-cannot-be-removed message. Other exceptions pass through unchanged.
 */
using MediatR;
using NHibernate.Exceptions;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.MaterialGroups
{
    class DeleteMaterialGroupCommandHandler : IRequestHandler<DeleteMaterialGroupCommand, Unit>
    {
        readonly UnitOfWorkFactory _factory;
        readonly MaterialGroupRepository _materialGroupRepository;

        public DeleteMaterialGroupCommandHandler(UnitOfWorkFactory factory, MaterialGroupRepository materialGroupRepository)
        {
            _factory = factory;
            _materialGroupRepository = materialGroupRepository;
        }

        public async Task<Unit> Handle(DeleteMaterialGroupCommand request, CancellationToken cancellationToken)
        {
            try
            {
                using (var worker = _factory.Create())
                {
                    var model = await _materialGroupRepository.LoadAsync(request.Id, cancellationToken);
                    await _materialGroupRepository.DeleteAsync(model, cancellationToken);
                    worker.Complete();
                    return Unit.Value;
                }
            }
            catch (GenericADOException)
            {
                throw new WmsException(Messages.MaterialGroupCannotBeRemoved);
            }
        }
    }
}
