/*
 * Request to update the material pack named by Id with the fields of MaterialPack. The handler
 * does not read the DTO's own Id.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.MaterialPack
{
    public class UpdateMaterialPackCommand : UserRequest<Unit>
    {
        public long Id { get; set; }

        public MaterialPackDto MaterialPack { get; set; }

        public UpdateMaterialPackCommand(long id, MaterialPackDto materialPack)
        {
            Id = id;
            MaterialPack = materialPack;
        }
    }
}
