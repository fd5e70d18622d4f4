/*
 * Request naming by Id the MaterialEcommerce to delete; its handler answers with MediatR's Unit.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.MaterialEcommerces
{
    public class DeleteMaterialEcommerceCommand : UserRequest<Unit>
    {
        public DeleteMaterialEcommerceCommand(long id)
        {
            Id = id;
        }

        public long Id { get; set; }
    }
}
