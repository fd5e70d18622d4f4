/*
 * Carries the id of a shipping document and a PlannedQuantity flag as a MediatR request whose
 * result is a nullable list of InvoicePositionDto; the constructor sets both, and PlannedQuantity
 * stays read-only afterwards.
 */
using System.Collections.Generic;
using MediatR;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Queries.Shipping
{
    public class InvoicePositionsFromShippingDocumentQuery : UserRequest<IList<InvoicePositionDto>?>
    {
        public InvoicePositionsFromShippingDocumentQuery(long id, bool plannedQuantity)
        {
            Id = id;
            PlannedQuantity = plannedQuantity;
        }

        public long Id { get; set; }

        public bool PlannedQuantity { get; }
    }
}
