/*
 * Request carrying the id of the material to delete, answered with MediatR's Unit.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Materials
{
    public class DeleteMaterialCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteMaterialCommand(long id)
        {
            Id = id;
        }
    }
}
