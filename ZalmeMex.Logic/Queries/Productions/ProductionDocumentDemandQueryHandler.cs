/*
 * Computes the raw-material demand of a production document. For each position it loads the recipe
 * lines for that position's material and recipe version, and scales each line's quantity by the
 * position's planned quantity. The scaled lines are then grouped by their raw material's Reference
 * and summed. Each group becomes one position DTO whose material, net unit price and measurement
 * unit come from the group's first line. Everything runs inside one read-only unit of work.
 */
using System;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.Productions
{
    internal class ProductionDocumentDemandQueryHandler
        : IRequestHandler<ProductionDocumentDemandQuery, ICollection<ProductionDocumentPositionDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ProductionDocumentRepository _productionDocumentRepository;
        private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;
        private readonly MaterialRecipeRepository _materialRecipeRepository;

        public ProductionDocumentDemandQueryHandler(
            UnitOfWorkFactory factory,
            ProductionDocumentRepository productionDocumentRepository,
            ProductionDocumentPositionRepository productionDocumentPositionRepository,
            MaterialRecipeRepository materialRecipeRepository)
        {
            _factory = factory;
            _productionDocumentRepository = productionDocumentRepository;
            _productionDocumentPositionRepository = productionDocumentPositionRepository;
            _materialRecipeRepository = materialRecipeRepository;
        }

        public async Task<ICollection<ProductionDocumentPositionDto>> Handle(
            ProductionDocumentDemandQuery request,
            CancellationToken cancellationToken)
        {
            using (_factory.Create(readOnly: true))
            {
                var document = await _productionDocumentRepository.GetAsync(request.Id, cancellationToken);
                var productionDocumentPositions = await _productionDocumentPositionRepository.FindPositionsOfDocumentAsync(document, cancellationToken);

                var result = new List<ProductionDocumentPositionDto>();
                // Holds new MaterialRecipe objects used only as carriers of a raw material and its
                // scaled quantity, collected across all positions before grouping.
                var readyRecipes = new List<MaterialRecipe>();

                foreach (var productionDocumentPosition in productionDocumentPositions)
                {
                    // Lines are looked up by the position's material id together with its recipe
                    // version, so two positions of one product with different versions can yield
                    // different raw lists.
                    var recipes = await _materialRecipeRepository.FindByProductAsync(productionDocumentPosition.Material.Id, productionDocumentPosition.RecipeVersion);

                    foreach (var recipe in recipes)
                    {
                        var readyRecipe = new MaterialRecipe
                        {
                            Raw = recipe.Raw,
                            Quantity = recipe.Quantity * (productionDocumentPosition.PlannedQuantity ?? 0), 
                        };

                        readyRecipes.Add(readyRecipe);
                    }
                }

                // Lines sharing a Raw.Reference merge into one result row, and groups come out in
                // the order their key first appears. Example: raw X needed 10 by one position and
                // 6 by another yields one row with PlannedQuantity 16.
                foreach (var grp in readyRecipes.GroupBy(x => x.Raw.Reference))
                {
                    // Material, NetUnitPrice and MeasurementUnit come from the group's first line,
                    // so raws that share a Reference but differ in price or unit show only the
                    // first one's values. The material DTO fetches only the tax rate and
                    // measurement unit.
                    result.Add(new ProductionDocumentPositionDto
                    {
                        Material = grp.First().Raw.MapToDto(new MaterialFilterDto
                        {
                            FetchTaxRate = true,
                            FetchPlace = false,
                            FetchGroup = false,
                            FetchSupplier = false,
                            FetchMeasurementUnit = true,
                            FetchExternalWarehouse = false,
                        }),
                        PlannedQuantity = grp.Sum(x => x.Quantity),
                        NetUnitPrice = grp.First().Raw.NetUnitPrice,
                        MeasurementUnit = grp.First().Raw.MeasurementUnit.MapToDto(),
                    });
                }

                return result;
            }
        }
    }
}
