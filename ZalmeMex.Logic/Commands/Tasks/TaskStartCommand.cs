/*
 * Starts a task by moving it from Draft to InProgress and stamping its run date, refusing a task
 * in any other status.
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
    /// <summary>
    /// Request naming the task to start by Id.
    /// </summary>
    public class TaskStartCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public TaskStartCommand( long id )
        {
            Id = id;
        }
    }

    public class TaskStartCommandHandler : IRequestHandler<TaskStartCommand>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly TaskRepository _taskRepository;

        public TaskStartCommandHandler(UnitOfWorkFactory factory, TaskRepository taskRepository)
        {
            _factory = factory;
            _taskRepository = taskRepository;
        }

        public async Task<Unit> Handle( TaskStartCommand request, CancellationToken cancellationToken )
        {
            using (var worker = _factory.Create())
            {
                var task = await _taskRepository.GetAsync(request.Id, cancellationToken);
                // Only a Draft task may start; any other status throws WmsException before
                // anything is changed, with the message formatted using the Draft status's
                // description.
                if (task.TaskStatus!=TaskStatus.Draft)
                {
                    throw new WmsException(string.Format(
                        ErrorMessages.OnlyATaskWithAStatusOtherThan0CanBeStarted,
                        TaskStatus.Draft.ToDescription()));
                }
                task.TaskStatus = TaskStatus.InProgress;
                // RunDate uses local server time, not UTC.
                task.RunDate = System.DateTime.Now;
                await _taskRepository.UpdateAsync(task, cancellationToken);
                // Complete is reached only when the status check passed and the update ran.
                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
