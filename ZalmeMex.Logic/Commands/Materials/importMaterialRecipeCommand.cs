/*
 * Carries one imported recipe, a product and its raw material lines, as a user request whose
 * string result is an error message, or null on success.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.Materials
{
    public class ImportMaterialRecipeCommand : UserRequest<string>
    {
        public ImportMaterialRecipeDto ImportMaterialRecipeDto { get; set; }

        public ImportMaterialRecipeCommand(ImportMaterialRecipeDto importMaterialRecipeDto)
        {
            ImportMaterialRecipeDto = importMaterialRecipeDto;
        }
    }
}
