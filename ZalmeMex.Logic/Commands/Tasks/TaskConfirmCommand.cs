/*
 * Carries the id of the task to confirm, together with the confirmation body, sent on behalf of
 * the requesting user.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.TaskService;

namespace ZalmeMex.Logic.Commands.Tasks
{
    public class TaskConfirmCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        public TaskConfirmBody Data { get; }

        public TaskConfirmCommand(long id, TaskConfirmBody data)
        {
            Id = id;
            Data = data;
        }
    }
}
