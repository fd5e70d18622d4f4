/*
 * Request carrying a MaterialPackDto for a new material pack; its handler validates it and answers
 * with the new pack's Id.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.MaterialPack
{
    public class CreateMaterialPackCommand : UserRequest<long>
    {
        public MaterialPackDto MaterialPack { get; set; }

        public CreateMaterialPackCommand(MaterialPackDto materialPack)
        {
            MaterialPack = materialPack;
        }
    }
}
