/*
 * Asks for the task with the given id to be deleted for the requesting user.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Tasks
{
    public class DeleteTaskCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteTaskCommand(long id)
        {
            Id = id;
        }
    }
}
