/*
 * Turns a list of products to make into per-material demand. It loads all logistic units,
 * reservations and in-order records. It expands each requested product's recipe into raw material
 * lines scaled by the requested quantity. Lines are then grouped by the raw material's Reference,
 * and each group becomes a MaterialDto. The DTO carries the summed required quantity next to
 * warehouse stock, reserved quantity and quantity on order.
 */
using MediatR;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Reservations;


namespace ZalmeMex.Logic.Queries.Reports
{
    internal class ProductDemandReportQueryHandler : IRequestHandler<ProductDemandReportQuery, ICollection<MaterialDto>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly ReservationRepository _reservationRepository;
        private readonly InOrderRepository _inOrderRepository;
        private readonly MaterialRecipeRepository _materialRecipeRepository;

        public ProductDemandReportQueryHandler(UnitOfWorkFactory factory, LogisticUnitRepository logisticUnitRepository, ReservationRepository reservationRepository, InOrderRepository inOrderRepository, MaterialRecipeRepository materialRecipeRepository)
        {
            _factory = factory;
            _logisticUnitRepository = logisticUnitRepository;
            _reservationRepository = reservationRepository;
            _inOrderRepository = inOrderRepository;
            _materialRecipeRepository = materialRecipeRepository;
        }

        public async Task<ICollection<MaterialDto>> Handle(ProductDemandReportQuery request, CancellationToken cancellationToken)
        {
            using var worker = _factory.Create(true);

            // All logistic units are loaded without paging. Stock per material is summed in memory
            // at 308.
            var units = await _logisticUnitRepository.FindAllAsync(new LogisticUnitFilterDto() { PageSize = int.MaxValue });
            // A default filter is used for reservations. Reserved quantity is summed per material
            // at 309.
            var reservations = await _reservationRepository.FindAllAsync(new ReservationFilterDto());

            var inOrders = _inOrderRepository.FindAllWithDetails();
            
            var readyRecipes = new List<MaterialRecipe>();

            foreach (var productRecipeDto in request.MaterialRecipeDtoList)
            {
                // Entries with no Product are skipped, so they add nothing to the demand.
                if (productRecipeDto.Product == null)
                    continue;

                // Recipe lines are looked up by product id and the requested version.
                var productRecipes = await _materialRecipeRepository.FindByProductAsync(productRecipeDto.Product.Id, productRecipeDto.Version, true, false);
                foreach (var productRecipe in productRecipes)
                {
                    // A new, detached MaterialRecipe is built to hold the scaled quantity. For
                    // example, 2 units of a raw per product with 5 products requested gives 10.
                    var recipe = new MaterialRecipe
                    {
                        Raw = productRecipe.Raw,
                        Quantity = productRecipe.Quantity * productRecipeDto.Quantity
                    };

                    readyRecipes.Add(recipe);
                }
            }

            var result = new List<MaterialDto>();
            // Lines from different products that use the same raw merge here. With 10 from one
            // product and 6 from another, the required quantity is 16.
            foreach (var group in readyRecipes.GroupBy(x => x.Raw.Reference))
            {
                    var material = DtoMappings.Materials.MaterialMapper.MapToDto(group.First().Raw, new MaterialFilterDto() { FetchTaxRate = true, FetchPlace = false, FetchGroup = false, FetchSupplier = false, FetchMeasurementUnit = true, FetchExternalWarehouse = false });
                    material.RequiredQuantity = group.Sum(x => x.Quantity);
                    // Stock, reservations and in-order totals are all matched against the first
                    // line's Raw in the group, not against the Reference. The ?? 0 gives 0 when
                    // the sum is null.
                    material.QuantityInWarehouse = units.Where(x => x.Material == group.First().Raw).Sum(z => z.Quantity) ?? 0;
                    material.Reservation = reservations.Where(x => x.ShippingDocumentPosition.Material == group.First().Raw).Sum(z => z.Quantity);
                    // In-order records come from the synchronous FindAllWithDetails call at 281,
                    // which was not filtered.
                    material.InOrder = inOrders.Where(x => x.Material == group.First().Raw).Sum(z => z.Quantity);
                    result.Add(material);
            }

            return result;
        }
    }
}
