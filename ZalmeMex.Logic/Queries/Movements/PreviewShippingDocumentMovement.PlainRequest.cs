/*
 * Carries a shipping document id to a MediatR handler returning movement document DTOs; Force
 * skips reuse of stored ones.
 */
using MediatR;
using System.Collections.Generic;

namespace ZalmeMex.Logic.Queries.Movements
{ 
    public class PreviewShippingDocumentMovement : IRequest<IList<ServiceInterfaces.MovementService.MovementDocumentDto>>
    {
        public long ShippingDocumentId { get; set; }

        public bool Force { get; set; }
    }
}
