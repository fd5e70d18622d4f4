/*
 * Request carrying a MaterialGroupDto for a new material group; its handler answers with the Id of
 * the saved group.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.MaterialGroups
{
    public class CreateMaterialGroupCommand : UserRequest<long>
    {
        public MaterialGroupDto MaterialGroupDto { get; set; }

        public CreateMaterialGroupCommand(MaterialGroupDto materialGroupDto)
        {
            MaterialGroupDto = materialGroupDto;
        }
    }
}
