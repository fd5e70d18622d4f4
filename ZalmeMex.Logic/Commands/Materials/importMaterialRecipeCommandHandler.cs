/*
 * Replaces the recipe of one product within one unit of work. It finds the product, deletes its
 * existing recipe elements, marks it HasChildren, and saves one MaterialRecipe per imported line.
 * Both the product and the raw materials are found by reference, or by external reference when the
 * reference is empty. A missing material is reported by returning a formatted message instead of
 * throwing, and success returns null.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Materials
{
    internal class ImportMaterialRecipeCommandHandler : IRequestHandler<ImportMaterialRecipeCommand, string>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly MaterialRepository _materialRepository;
        private readonly MaterialRecipeRepository _materialRecipeRepository;

        public ImportMaterialRecipeCommandHandler(UnitOfWorkFactory factory,
            MaterialRepository materialRepository,
            MaterialRecipeRepository materialRecipeRepository)
        {
            _factory = factory;
            _materialRepository = materialRepository;
            _materialRecipeRepository = materialRecipeRepository;
        }
        
        public async Task<string> Handle(ImportMaterialRecipeCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                // Example: MaterialReference "P1" searches by reference only, even if an external
                // reference is also given; an empty MaterialReference searches by
                // MaterialExternalReference instead.
                var material = string.IsNullOrEmpty(request.ImportMaterialRecipeDto.MaterialReference)
                    ? await _materialRepository.FindByExternalReferenceAsync(request.ImportMaterialRecipeDto
                        .MaterialExternalReference)
                    : await _materialRepository.FindByReferenceAsync(request.ImportMaterialRecipeDto.MaterialReference,
                        cancellationToken);

                // The message gets both references joined by a space, since either one may have
                // been the one used.
                if (material == null)
                    return string.Format(ErrorMessages.ProductWithReference0DoesNotExist,
                        request.ImportMaterialRecipeDto.MaterialReference + " " + request.ImportMaterialRecipeDto.MaterialExternalReference);

                // Existing elements are deleted before the new lines are saved, so the import
                // replaces the recipe rather than extending it.
                var recipeElements = await _materialRecipeRepository.FindByProductAsync(material.Id);

                foreach (var element in recipeElements)
                    await _materialRecipeRepository.DeleteAsync(element, cancellationToken);

                material.HasChildren = true;
                await _materialRepository.UpdateAsync(material, cancellationToken);

                foreach (var recipe in request.ImportMaterialRecipeDto.Recipe)
                {

                    // A line without Quantity gets 0 from GetValueOrDefault; Version is copied as
                    // given.
                    var materialRecipe = new DataModel.Materials.MaterialRecipe()
                    {
                        Product = material,
                        Raw = string.IsNullOrEmpty(recipe.MaterialReference)
                            ? await _materialRepository.FindByExternalReferenceAsync(recipe.MaterialExternalReference)
                            : await _materialRepository.FindByReferenceAsync(recipe.MaterialReference,
                                cancellationToken),
                        Quantity = recipe.Quantity.GetValueOrDefault(),
                        Version = recipe.Version
                    };

                    // Returning here skips worker.Complete, after deletes, the product update and
                    // earlier line saves have already been issued in this unit of work.
                    if (materialRecipe.Raw == null)
                        return string.Format(ErrorMessages.RawMaterialWithReference0DoesNotExist,
                            string.Join(" ", recipe.MaterialReference, recipe.MaterialExternalReference));

                    await _materialRecipeRepository.SaveAsync(materialRecipe, cancellationToken);
                }

                worker.Complete();
            }

            // A null result is the success signal; any other value is an error message.
            return null;
        }
    }
}
