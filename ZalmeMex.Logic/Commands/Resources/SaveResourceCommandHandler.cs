/*
 * Handles SaveResourceCommand by building a Resource that holds the requested id, copying the DTO
 * fields onto it through ResourceMapper, and passing it to SaveOrUpdateAsync in one unit of work.
 * The value returned is the model's Id as it stands once saving returns.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Attachments;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Resource;
using ZalmeMex.Logic.Repositories.Common;

namespace ZalmeMex.Logic.Commands.Resources
{
    public class SaveResourceCommandHandler : IRequestHandler<SaveResourceCommand, long>
    {
        private readonly ZalmeMex.Infrastructure.DataAccess.Hibernate.UnitOfWorkFactory _factory;
        private readonly ResourceRepository _resourceRepository;

        public SaveResourceCommandHandler(ZalmeMex.Infrastructure.DataAccess.Hibernate.UnitOfWorkFactory factory,
            ResourceRepository resourceRepository)
        {
            this._factory = factory;
            this._resourceRepository = resourceRepository;
        }

        public async Task<long> Handle(SaveResourceCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create(false, true))
            {
                // The entity is not loaded first; it starts with only the requested Id before the
                // mapper fills in the rest.
                var model = new Resource() {Id = request.Id};
                ResourceMapper.MapToDomain(request.ResourceDto, model);
                await _resourceRepository.SaveOrUpdateAsync(model, cancellationToken);
                worker.Complete();
                // Read after SaveOrUpdateAsync and Complete, so it reflects the Id the model holds
                // once saving has finished.
                return model.Id;
            }
        }
    }
}
