/*
 * Carries the material id and the full list of recipe entries that should make up its recipe; a
 * null or empty list clears the recipe.
 */
using System.Collections.Generic;
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Commands.Materials
{
    public class SaveMaterialRecipeCommand : UserRequest<Unit>
    {
        public SaveMaterialRecipeCommand(long materialId, ICollection<MaterialRecipeDto> materialRecipeList)
        {
            MaterialId = materialId;
            MaterialRecipeList = materialRecipeList;
        }

        public long MaterialId { get; set; }

        public ICollection<MaterialRecipeDto> MaterialRecipeList { get; set; }
    }
}
