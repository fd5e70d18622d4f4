/*
 * Carries a MaterialAvailableSizeDto as a user request whose handler answers with a long. The
 * constructor stores the DTO as given, without any check.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.MaterialAvailableSizes
{
    public class CreateMaterialAvailableSizeCommand : UserRequest<long>
    {
        public MaterialAvailableSizeDto MaterialAvailableSizeDto { get; set; }

        public CreateMaterialAvailableSizeCommand(MaterialAvailableSizeDto materialAvailableSizeDto)
        {
            MaterialAvailableSizeDto = materialAvailableSizeDto;
        }
    }
}
