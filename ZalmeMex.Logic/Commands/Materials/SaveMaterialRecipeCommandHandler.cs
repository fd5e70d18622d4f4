/*
 * Synchronizes a product's recipe with the list in the command. A direct self-reference is
 * rejected before any database work. Then, in one unit of work, HasChildren is set from whether
 * the list has entries, stored recipes missing from the list are deleted, and each listed entry
 * updates the stored recipe with the same Id or creates a new one.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Materials
{
    internal class SaveMaterialRecipeCommandHandler : IRequestHandler<SaveMaterialRecipeCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRepository _materialRepository;
        private readonly MaterialRecipeRepository _materialRecipeRepository;

        public SaveMaterialRecipeCommandHandler(UnitOfWorkFactory factory, MaterialRepository materialRepository, MaterialRecipeRepository materialRecipeRepository)
        {
            _factory = factory;
            _materialRepository = materialRepository;
            _materialRecipeRepository = materialRecipeRepository;
        }

        public async Task<Unit> Handle(SaveMaterialRecipeCommand request, CancellationToken cancellationToken)
        {
            // Only a direct self-reference is checked: a raw material whose id equals the product
            // id throws WmsException; a null or empty list skips the check.
            if (request.MaterialRecipeList?.Count > 0)
            {
                if (request.MaterialRecipeList.Select(x => x.RawMaterial.Id).Any(x => x.Equals(request.MaterialId)))
                {
                    throw new WmsException(ErrorMessages.RecipeCannotContainsProductItself);
                }
            }

            using (var worker = _factory.Create())
            {
                var material = await _materialRepository.GetAsync(request.MaterialId, cancellationToken);
                var materialRecipes = await _materialRecipeRepository.FindByProductAsync(material.Id, null, true, true);

                // For a null list the lifted comparison null > 0 is false, so HasChildren becomes
                // false, just as for an empty list.
                material.HasChildren = request.MaterialRecipeList?.Count > 0;
                await _materialRepository.UpdateAsync(material, cancellationToken);

                foreach (var materialRecipe in materialRecipes)
                {
                    // A stored recipe is deleted when its Id is absent from the list, or always
                    // when the product has no children; with stored ids 5 and 7 and list ids 7 and
                    // 9, only 5 is deleted.
                    if (request.MaterialRecipeList == null
                        || request.MaterialRecipeList.All(x => x.Id != materialRecipe.Id)
                        || !material.HasChildren)
                    {
                        await _materialRecipeRepository.DeleteAsync(materialRecipe, cancellationToken);
                    }
                }

                if (material.HasChildren && request.MaterialRecipeList != null)
                {
                    foreach (var materialRecipeDto in request.MaterialRecipeList)
                    {
                        // Entries are matched by Id against the recipes read before the deletions;
                        // in the example, 7 updates its stored record, while 9 matches none and
                        // becomes a new recipe for this product.
                        var materialRecipe = materialRecipes.FirstOrDefault(x => x.Id == materialRecipeDto.Id);
                        if (materialRecipe == null)
                        {
                            materialRecipe = new DataModel.Materials.MaterialRecipe
                            {
                                Product = material
                            };
                        }

                        // Raw, Quantity, PositionOrder and Version are overwritten from the DTO
                        // for both new and existing recipes; the raw material is obtained with
                        // LoadAsync by id.
                        materialRecipe.Raw = await _materialRepository.LoadAsync(materialRecipeDto.RawMaterial.Id, cancellationToken);
                        materialRecipe.Quantity = materialRecipeDto.Quantity;
                        materialRecipe.PositionOrder = materialRecipeDto.PositionOrder;
                        materialRecipe.Version = materialRecipeDto.Version;


                        await _materialRecipeRepository.SaveOrUpdateAsync(materialRecipe, cancellationToken);
                    }
                }

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
