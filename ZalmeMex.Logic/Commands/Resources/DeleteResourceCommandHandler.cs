/*
 * Handles DeleteResourceCommand by loading the resource with the requested id and deleting that
 * loaded model, both inside one unit of work that is completed afterwards.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Common;

namespace ZalmeMex.Logic.Commands.Resources
{
    public class DeleteResourceCommandHandler : IRequestHandler<DeleteResourceCommand, Unit>
    {
        private readonly ZalmeMex.Infrastructure.DataAccess.Hibernate.UnitOfWorkFactory _factory;
        private readonly ResourceRepository _resourceRepository;
        public DeleteResourceCommandHandler(ZalmeMex.Infrastructure.DataAccess.Hibernate.UnitOfWorkFactory factory,
            ResourceRepository resourceRepository)
        {
            this._factory = factory;
            this._resourceRepository = resourceRepository;
        }
        public async Task<MediatR.Unit> Handle(DeleteResourceCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                // Load
                var model = await _resourceRepository.LoadAsync(request.Id, cancellationToken);
                await _resourceRepository.DeleteAsync(model, cancellationToken);
                // Reached only when both the load and the delete return without throwing; an
                // exception leaves the using block without Complete being called.
                worker.Complete();
                return Unit.Value;
            }
        }
    }
}
