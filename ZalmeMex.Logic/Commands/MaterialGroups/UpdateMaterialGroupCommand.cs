using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.MaterialGroups
{
    /// <summary>
    /// Request to update the product group Id with the values of MaterialGroupDto.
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
