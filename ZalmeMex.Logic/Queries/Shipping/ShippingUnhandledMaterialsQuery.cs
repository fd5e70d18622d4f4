/*
 * Declares a user request, keyed by one shipping document id, whose answer is a collection of
 * MaterialDto values.
 */
using MediatR;
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Logic.Queries.Shipping
{
    public class ShippingUnhandledMaterialsQuery : UserRequest<ICollection<MaterialDto>>
    {
        public ShippingUnhandledMaterialsQuery(long documentId)
        {
            DocumentId = documentId;
        }

        public long DocumentId { get; set; }
    }
}
