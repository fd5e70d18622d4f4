/*
 * Deletes a task and its parameters, which is allowed only while the task still has the New
 * status. The handler loads the task by id and rejects any other status with a WmsException that
 * names the New status by its description. It deletes each parameter through the parameter
 * repository, then deletes the task itself, and finally completes the unit of work.
 */
using MediatR;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Tasks;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Resources;
using TaskStatus = ZalmeMex.Common.Enums.Tasks.TaskStatus;

namespace ZalmeMex.Logic.Commands.Tasks
{
    public class DeleteTaskCommandHandler : IRequestHandler<DeleteTaskCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly TaskRepository _taskRepository;
        private readonly TaskParameterRepository _taskParameterRepository;

        public DeleteTaskCommandHandler(UnitOfWorkFactory factory, TaskRepository taskRepository,
            TaskParameterRepository taskParameterRepository)
        {
            _factory = factory;
            _taskRepository = taskRepository;
            _taskParameterRepository = taskParameterRepository;
        }

        public async Task<Unit> Handle(DeleteTaskCommand request, System.Threading.CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var task = await _taskRepository.GetAsync(request.Id, cancellationToken);

                // Tasks that have moved past New cannot be removed, and the message shows the one
                // allowed status through ToDescription.
                if(task.TaskStatus != TaskStatus.New)
                {
                    throw new WmsException(string.Format(ErrorMessages.YouCanOnlyDeleteATaskWithTheStatus0
                        , TaskStatus.New.ToDescription()));
                }

                // Parameters are deleted before the task they reference.
                foreach(var parameter in task.Parameters)
                {
                    await _taskParameterRepository.DeleteAsync(parameter, cancellationToken);
                }

                await _taskRepository.DeleteAsync(task, cancellationToken);

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
