/*
 * Rejects a task: loads it by Id, sets its status to Rejected, stores the given comment and saves
 * it in one unit of work.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Tasks;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using TaskStatus = ZalmeMex.Common.Enums.Tasks.TaskStatus;

namespace ZalmeMex.Logic.Commands.Tasks
{
    /// <summary>
    /// Request carrying the task Id and the rejection comment.
    /// </summary>
    public class TaskRejectCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        public string Comment { get; }

        public TaskRejectCommand( long id, string comment )
        {
            Id = id;
            Comment = comment;
        }
    }
    internal class TaskRejectCommandHandler : IRequestHandler<TaskRejectCommand>
    {
        private readonly UnitOfWorkFactory _factory;

        public TaskRejectCommandHandler(UnitOfWorkFactory factory)
        {
            _factory = factory;
        }

        public async Task<Unit> Handle( TaskRejectCommand request, CancellationToken cancellationToken )
        {
            using (var worker = _factory.Create())
            {
                var task = worker.Session.Get<DataModel.Tasks.Task>(request.Id);
                // Once Rejected, the task is skipped by the early return in
                // TaskConfirmCommandHandler.
                task.TaskStatus = TaskStatus.Rejected;
                task.Comment = request.Comment;
                // The comment replaces any comment stored earlier on the task.
                await worker.Session.UpdateAsync(task, cancellationToken);
                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
