/*
 * A user request that identifies a shipping document by id and expects the positions of that
 * document that still have open material quantity.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.Shipping
{
    public class ShippingUnhandledOrderPositionsQuery : UserRequest<ICollection<ShippingDocumentPositionDto>>
    {
        public ShippingUnhandledOrderPositionsQuery(long documentId)
        {
            DocumentId = documentId;
        }

        public long DocumentId { get; set; }
    }
}
