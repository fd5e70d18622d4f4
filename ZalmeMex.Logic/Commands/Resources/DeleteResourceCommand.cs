/*
 * Request carrying the id of a resource to delete; it yields Unit.
 */
using MediatR;

namespace ZalmeMex.Logic.Commands.Resources
{
    public class DeleteResourceCommand : ZalmeMex.Logic.Mediator.UserRequest<Unit>
    {
        public long Id { get; set; }
        public DeleteResourceCommand(long id)
        {
            this.Id = id;
        }
    }
}
