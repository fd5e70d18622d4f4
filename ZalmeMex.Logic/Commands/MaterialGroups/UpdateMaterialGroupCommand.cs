using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.MaterialGroups
{
    /// <summary>
    /// Request to update a product group. Id is carried with the request, but the handler maps only
    /// MaterialGroupDto.
    /// </summary>
    public class UpdateMaterialGroupCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        public MaterialGroupDto MaterialGroupDto { get; set; }

        public UpdateMaterialGroupCommand(long id, MaterialGroupDto materialGroupDto)
        {
            Id = id;
            MaterialGroupDto = materialGroupDto;
        }
    }
}
