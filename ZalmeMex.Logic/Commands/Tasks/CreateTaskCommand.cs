/*
 * Carries a task DTO to create for the requesting user; its handler returns the new task's id.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.TaskService;

namespace ZalmeMex.Logic.Commands.Tasks
{
    public class CreateTaskCommand : UserRequest<long>
    {
        public TaskDto Task { get; }

        public CreateTaskCommand(TaskDto task)
        {
            Task = task;
        }
    }
}
