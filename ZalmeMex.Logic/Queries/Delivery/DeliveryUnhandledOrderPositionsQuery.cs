/*
 * Works out which positions of a delivery document can still be served from the stock of its
 * unhandled materials, and how much of each. The handler gets the document's positions by sending
 * another query through the mediator, and gets the unhandled materials from the delivery document
 * helper. It then sums warehouse stock per material reference and hands that stock out over the
 * positions in their given order. Positions are changed in place and returned, not copied.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Deliveries;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using MediatR;
using ZalmeMex.Logic.Queries.Deliveries;

namespace ZalmeMex.Logic.Queries.Delivery
{
    public class DeliveryUnhandledOrderPositionsQuery : UserRequest<ICollection<DeliveryDocumentPositionDto>>
    {
        public long Id { get;  set; }

        public DeliveryUnhandledOrderPositionsQuery(long id)
        {
            this.Id = id;
        }
    }

    class DeliveryUnhandledOrderPositionsQueryHandler : IRequestHandler<DeliveryUnhandledOrderPositionsQuery, ICollection<DeliveryDocumentPositionDto>>
    {
        private readonly IMediator _mediator;
        private readonly DeliveryDocumentHelper _deliveryDocumentHelper;

        public DeliveryUnhandledOrderPositionsQueryHandler(IMediator mediator, DeliveryDocumentHelper deliveryDocumentHelper)
        {
            this._mediator = mediator;
            this._deliveryDocumentHelper = deliveryDocumentHelper;
        }

        public async Task<ICollection<DeliveryDocumentPositionDto>> Handle(DeliveryUnhandledOrderPositionsQuery request, CancellationToken cancellationToken)
        {
            var positionOfDocument = await this._mediator.Send(new DeliveryPositionsOfDocumentQuery(request.Id), cancellationToken);
            var materials = await this._deliveryDocumentHelper.FindUnhandledMaterials(request.Id);

            // Total warehouse stock per material reference. A null QuantityInWarehouse counts as
            // 0, so a material with no stock figure adds nothing.
            var materialsGrouped = new Dictionary<string, decimal>();
            foreach (MaterialDto material in materials)
            {
                if (!materialsGrouped.ContainsKey(material.Reference))
                {
                    materialsGrouped[material.Reference] = 0;
                }
                materialsGrouped[material.Reference] += material.QuantityInWarehouse ?? 0;
            }

            var result = new List<DeliveryDocumentPositionDto>();
            // The first positions in the list take stock first. Example: reference A has 5 in
            // stock and positions planned 3, 4 and 2. The first keeps 3 (2 left), the second is
            // cut to 2 (0 left), and the third is skipped. Positions whose reference has no
            // unhandled material are left out of the result.
            foreach (DeliveryDocumentPositionDto deliveryDocumentPosition in positionOfDocument)
            {
                string key = deliveryDocumentPosition.Material.Reference;
                if (materialsGrouped.ContainsKey(key))
                {
                    decimal quantity = materialsGrouped[key];
                    // Stock for this reference is used up, so the position is dropped rather than
                    // returned with zero.
                    if (quantity == 0)
                    {
                        continue;
                    }
                    if (!deliveryDocumentPosition.PlannedQuantity.HasValue)
                    {
                        // A null plan is treated as 0. Such a position is still returned, and it
                        // uses none of the stock.
                        deliveryDocumentPosition.PlannedQuantity = 0;
                    }
                    if (quantity >= deliveryDocumentPosition.PlannedQuantity)
                    {
                        materialsGrouped[key] -= deliveryDocumentPosition.PlannedQuantity.Value;
                    }
                    else
                    {
                        // There is not enough stock left to cover the plan, so the planned
                        // quantity is lowered to what remains and the reference is marked as used
                        // up.
                        deliveryDocumentPosition.PlannedQuantity = quantity;
                        materialsGrouped[key] = 0;
                    }
                    result.Add(deliveryDocumentPosition);
                }
            }
            return result;
        }
    }
}
