/*
 * Suspends a running task by returning it from InProgress to Draft, which is the status
 * TaskStartCommand accepts, so a suspended task can be started again.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Tasks;
using ZalmeMex.Resources;
using TaskStatus = ZalmeMex.Common.Enums.Tasks.TaskStatus;

namespace ZalmeMex.Logic.Commands.Tasks
{
    public class TaskSuspendCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public TaskSuspendCommand( long id )
        {
            Id = id;
        }
    }

    public class TaskSuspendCommandHandler : IRequestHandler<TaskSuspendCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly TaskRepository _taskRepository;

        public TaskSuspendCommandHandler(UnitOfWorkFactory factory, TaskRepository taskRepository)
        {
            _factory = factory;
            _taskRepository = taskRepository;
        }

        public async Task<Unit> Handle( TaskSuspendCommand request, CancellationToken cancellationToken )
        {
            using (var worker = _factory.Create())
            {
                var task = await _taskRepository.GetAsync(request.Id, cancellationToken);
                // Only an InProgress task may be suspended; any other status throws WmsException,
                // formatted with the InProgress description, before the task is changed.
                if (task.TaskStatus!=TaskStatus.InProgress)
                {
                    throw new WmsException(string.Format(
                        ErrorMessages.YouCanOnlySuspendATaskWithTheStatus0,TaskStatus.InProgress.ToDescription()));
                }
                // RunDate is not cleared, so it keeps the time of the last start until
                // TaskStartCommand overwrites it on the next start.
                task.TaskStatus = TaskStatus.Draft;
                await _taskRepository.UpdateAsync(task, cancellationToken);
                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
