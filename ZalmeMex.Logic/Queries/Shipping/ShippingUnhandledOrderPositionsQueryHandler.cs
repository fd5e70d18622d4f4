/*
 * Returns the positions of one shipping document whose materials still have open quantity, with
 * planned quantities cut down to what remains. It gets the document's positions and its unhandled
 * materials through the mediator and totals the remaining quantity per material reference. It then
 * hands that quantity out to positions in list order and skips positions once their material is
 * used up. Finally it opens a unit of work to set each returned material's QuantityInWarehouse
 * from logistic units, and sorts the result by PositionOrder.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.Shipping
{
    internal class ShippingUnhandledOrderPositionsQueryHandler : IRequestHandler<ShippingUnhandledOrderPositionsQuery, ICollection<ShippingDocumentPositionDto>>
    {
        private readonly IMediator _mediator;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly UnitOfWorkFactory _factory;

        public ShippingUnhandledOrderPositionsQueryHandler(IMediator mediator, LogisticUnitRepository logisticUnitRepository, MaterialRepository materialRepository, UnitOfWorkFactory factory)
        {
            _mediator = mediator;
            _logisticUnitRepository = logisticUnitRepository;
            _materialRepository = materialRepository;
            _factory = factory;
        }

        public async Task<ICollection<ShippingDocumentPositionDto>> Handle(ShippingUnhandledOrderPositionsQuery request, CancellationToken cancellationToken)
        {
            //Get Filtered List
            ShippingPositionListDto shippingPositions = await _mediator.Send(new ShippingPositionsQuery(new ShippingDocumentPositionFilterDto
            {
                FetchAll = true,
                IncludeAllDocuments = false,
                Documents = new List<long> {request.DocumentId},
                FetchDocument = false,
                IssueDateFilter = null
            }), cancellationToken);
            // These position DTOs are edited in place below and returned as they are.
            ICollection<ShippingDocumentPositionDto> positionOfDocument = shippingPositions.Items;

            // The sub-query returns only materials with a positive remaining quantity, carried in
            // QuantityInWarehouse.
            ICollection<MaterialDto> materials = await _mediator.Send(new ShippingUnhandledMaterialsQuery(request.DocumentId), cancellationToken);
            var materialsWithQuantites = new Dictionary<string, decimal>();

            foreach (MaterialDto materialDto in materials)
            {
                // Seeding zero first lets the sum work even if a reference appears more than once.
                if (!materialsWithQuantites.ContainsKey(materialDto.Reference)) materialsWithQuantites[materialDto.Reference] = 0;
                materialsWithQuantites[materialDto.Reference] += materialDto.QuantityInWarehouse ?? 0;
            }

            var toReturn = new List<ShippingDocumentPositionDto>();
            foreach (ShippingDocumentPositionDto position in positionOfDocument)
            {
                string materailReference = position.Material.Reference;
                // Positions whose material has no open quantity are left out.
                if (!materialsWithQuantites.ContainsKey(materailReference))
                {
                    continue;
                }

                decimal availableMaterialAmountt = materialsWithQuantites[materailReference];
                // Once earlier positions have used up a material's quantity, later positions of
                // the same material are dropped.
                if (availableMaterialAmountt == decimal.Zero)
                {
                    continue;
                }

                // A null planned quantity becomes 0, so that position is kept with zero and takes
                // nothing from the pool.
                if (!position.PlannedQuantity.HasValue)
                    position.PlannedQuantity = 0;

                // Allocation is greedy in list order. With 10 available and positions planned at 6
                // and 7, the first keeps 6 and leaves 4, and the second is capped to 4 and leaves
                // 0.
                if (availableMaterialAmountt >= position.PlannedQuantity.GetValueOrDefault())
                {
                    materialsWithQuantites[materailReference] -= position.PlannedQuantity.Value;
                }
                else
                {
                    position.PlannedQuantity = availableMaterialAmountt;
                    materialsWithQuantites[materailReference] = 0;
                }

                toReturn.Add(position);
            }

            // The unit of work is opened only after the mediator calls, and it wraps just the
            // repository reads.
            using (_factory.Create(true, true))
            {
                foreach (ShippingDocumentPositionDto item in toReturn)
                {
                    var material = await _materialRepository.FindByReferenceOrFailAsync(item.Material.Reference);
                    // This sets the position material's QuantityInWarehouse to the logistic-unit
                    // sum for that material, which is unrelated to the open quantity used above.
                    item.Material.QuantityInWarehouse = _logisticUnitRepository.SumByMaterial(material);
                }
            }

            // Sorting comes last, so the allocation above follows the order ShippingPositionsQuery
            // returned, not PositionOrder.
            return toReturn.OrderBy(x => x.PositionOrder).ToList();
        }
    }
}
