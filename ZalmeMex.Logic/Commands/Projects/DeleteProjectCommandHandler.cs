/*
 * Soft-deletes a project. The handler loads it by id in a unit of work, sets its Removed flag,
 * saves it and completes the unit of work, marking the project as removed rather than deleting it.
 */
using System;
using System.Threading.Tasks;
using MediatR;
using System.Threading;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.DataModel.Common;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Projects
{
    public class DeleteProjectCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteProjectCommand(long id)
        {
            Id = id;
        }
    }

    public class DeleteProjectCommandHandler : IRequestHandler<DeleteProjectCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ProjectRepository _projectRepository;

        public DeleteProjectCommandHandler(UnitOfWorkFactory factory, ProjectRepository projectRepository)
        {
            _factory = factory;
            _projectRepository = projectRepository;
        }

        public async Task<Unit> Handle(DeleteProjectCommand request, CancellationToken cancellationToken)
        {
            try
            {
                // Declared inside the try, so the unit of work is disposed before the catch block
                // runs.
                using var worker = _factory.Create();

                var model = await _projectRepository.GetAsync(request.Id, cancellationToken);

                model.Removed = true;

                await _projectRepository.UpdateAsync(model, cancellationToken);

                worker.Complete();
                return Unit.Value;
            }
            catch (Exception)
            {
                // Every exception from the try block is replaced by this message, including a
                // failed load or a cancelled token, and the original exception is not attached as
                // an inner exception.
                throw new WmsException(ErrorMessages.YouCannotDeleteAnItemBecauseItConnectsToOtherObjects);
            }
        }
    }
}
