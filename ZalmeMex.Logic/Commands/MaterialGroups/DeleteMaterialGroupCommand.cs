/*
 * Request naming by Id the material group to delete; its handler answers with MediatR's Unit.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.MaterialGroups
{
    public class DeleteMaterialGroupCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteMaterialGroupCommand(long id)
        {
            Id = id;
        }
    }
}
