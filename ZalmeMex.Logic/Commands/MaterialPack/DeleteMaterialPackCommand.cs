/*
 * Request naming by Id the material pack to delete; its handler answers with MediatR's Unit.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.MaterialPack
{
    public class DeleteMaterialPackCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public DeleteMaterialPackCommand(long id)
        {
            Id = id;
        }
    }
}
