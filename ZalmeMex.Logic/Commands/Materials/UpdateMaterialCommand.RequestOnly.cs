/*
 * Carries the id of the material to update together with its new values as a MaterialDto; the
 * request returns Unit.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.Materials
{
    public class UpdateMaterialCommand : UserRequest<Unit>
    {
        public long Id { get; set; }
        public MaterialDto MaterialDto { get; set; }

        public UpdateMaterialCommand(long id, MaterialDto materialDto)
        {
            Id = id;
            MaterialDto = materialDto;
        }
    }
}
