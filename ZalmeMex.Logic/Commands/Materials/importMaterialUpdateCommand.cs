/*
 * Wraps an imported material row as a user request for a material update, answered with MediatR's
 * Unit.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.Materials
{
    public class ImportMaterialUpdateCommand : UserRequest<Unit>
    {
        public ImportMaterialDto Dto { get; set; }

        public ImportMaterialUpdateCommand(ImportMaterialDto dto)
        {
            Dto = dto;
        }
    }
}
