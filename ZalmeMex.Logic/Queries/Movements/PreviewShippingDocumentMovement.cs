/*
 * Request for the movement documents tied to a shipping document, returned as a list. It carries
 * the shipping document id and a read-only Force flag.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.MovementService;

namespace ZalmeMex.Logic.Queries.Movements
{
    public class PreviewShippingDocumentMovement : UserRequest<IList<MovementDocumentDto>>
    {
        public PreviewShippingDocumentMovement(long shippingDocumentId, bool force)
        {
            ShippingDocumentId = shippingDocumentId;
            Force = force;
        }

        public long ShippingDocumentId { get; set; }
        public bool Force { get; }
    }
}
