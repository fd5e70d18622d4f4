/*
 * Wraps one imported material row as a user request; its handler creates the material and returns
 * MediatR's Unit.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.Materials
{
    public class ImportMaterialCommand : UserRequest<Unit>
    {
        public ImportMaterialDto ImportMaterialDto { get; set; }

        public ImportMaterialCommand(ImportMaterialDto importMaterialDto)
        {
            ImportMaterialDto = importMaterialDto;
        }
    }
}
