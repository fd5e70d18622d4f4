/*
 * A user request that carries the id of a shipping document export and expects the shipping
 * documents belonging to that export as DTOs.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.ShippingDocumentExports
{
    public class ShippingDocumentsOfExportQuery : UserRequest<ICollection<ShippingDocumentDto>>
    {
        public long Id { get; set; }

        public ShippingDocumentsOfExportQuery(long id)
        {
            Id = id;
        }
    }
}
