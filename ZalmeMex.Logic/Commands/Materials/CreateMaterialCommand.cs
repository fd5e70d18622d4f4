/*
 * Wraps a MaterialDto in a user request whose result is a long; the DTO is set in the constructor
 * and can be replaced later.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.Materials
{
    public class CreateMaterialCommand : UserRequest<long>
    {
        public CreateMaterialCommand(MaterialDto materialDto)
        {
            MaterialDto = materialDto;
        }

        public MaterialDto MaterialDto { get; set; }
    }
}
