/*
 * Expands a production document into the raw-material demand of its positions. The handler loads
 * the document and fetches its positions. For each position it looks up the recipe lines of that
 * position's material at the position's recipe version. Every recipe line becomes one DTO for its
 * raw material, with the quantity scaled by the position's planned quantity. Identifying text
 * fields are prefixed with the product's values, so lines coming from different products stay
 * distinguishable.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.DataModel.Production;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.Production;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Logic.Queries.Productions
{
    internal class ProductionDocumentProductDemandQueryHandler :
        IRequestHandler<ProductionDocumentProductDemandQuery, ICollection<ProductionDocumentPositionDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly ProductionDocumentRepository _productionDocumentRepository;
        private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;
        private readonly MaterialRecipeRepository _materialRecipeRepository;            

        public ProductionDocumentProductDemandQueryHandler(UnitOfWorkFactory factory,
            ProductionDocumentRepository productionDocumentRepository, ProductionDocumentPositionRepository productionDocumentPositionRepository, MaterialRecipeRepository materialRecipeRepository)
        {
            _factory = factory;
            _productionDocumentRepository = productionDocumentRepository;
            _productionDocumentPositionRepository = productionDocumentPositionRepository;            
            _materialRecipeRepository = materialRecipeRepository;           
        }


        public async Task<ICollection<ProductionDocumentPositionDto>> Handle(ProductionDocumentProductDemandQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create(true))
            {
                // The document entity, not its id, is what the position lookup below takes, so
                // this load must come first.
                var obj = await _productionDocumentRepository.GetAsync(request.Id, cancellationToken);

                var positions = await _productionDocumentPositionRepository.FindPositionsOfDocumentAsync(obj, cancellationToken);

                ICollection<ProductionDocumentPositionDto> result = new List<ProductionDocumentPositionDto>();                             

                // Runs one recipe query per position, sequentially, all inside the same unit of
                // work.
                foreach (var position in positions)
                {
                    // Recipes are selected by the position's material id and RecipeVersion, with
                    // the boolean arguments true and false as FindByProductAsync defines them.
                    var recipes = await _materialRecipeRepository.FindByProductAsync(position.Material.Id, position.RecipeVersion, true, false);

                    foreach (var recipe in recipes)
                    {
                        // PlannedQuantity is (recipe.Quantity * position.PlannedQuantity), falling
                        // back to 0 when that product is null. For example, 2.5 per unit times 40
                        // planned gives 100. Only the tax rate and measurement unit are fetched
                        // for the raw material.
                        var dto = new ProductionDocumentPositionDto
                        {
                            Material = MaterialMapper.MapToDto(recipe.Raw, new MaterialFilterDto {FetchAll = false, FetchTaxRate = true, FetchMeasurementUnit = true}), 
                            PlannedQuantity = recipe.Quantity * position.PlannedQuantity ?? 0,
                            NetUnitPrice = recipe.Raw.NetUnitPrice,                                                        
                            MeasurementUnit = MeasurementUnitMapper.MapToDto(recipe.Raw.MeasurementUnit)
                        };
                        // Each descriptive field becomes "product value - raw value". For example,
                        // product Name "Bread" and raw Name "Flour" give "Bread - Flour". A null
                        // part concatenates as empty, leaving " - Flour".
                        dto.Material.ExternalName = recipe.Product.ExternalName + " - " + dto.Material.ExternalName;
                        dto.Material.ExternalReference = recipe.Product.ExternalReference + " - " + dto.Material.ExternalReference;
                        dto.Material.Name = recipe.Product.Name + " - " + dto.Material.Name;
                        dto.Material.Reference = recipe.Product.Reference + " - " + dto.Material.Reference;
                        dto.Material.Index = recipe.Product.Index + " - " + dto.Material.Index;
                        dto.Material.Ean = recipe.Product.Ean + " - " + dto.Material.Ean;

                        // A position whose recipe lookup returns nothing adds no lines.
                        result.Add(dto);
                    }
                }

                // The result keeps position order first, then recipe order within each position. A
                // document without positions yields an empty list.
                return result;
            }
        }
    }
}
