/*
 * Request naming a shipping document by id, answered with a list of long values; the id remains
 * settable after construction.
 */
using System.Collections.Generic;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class AddOptimalPackageShippingDocumentCommand : UserRequest<List<long>>
    {
        public AddOptimalPackageShippingDocumentCommand(long documentId)
        {
            DocumentId = documentId;
        }

        public long DocumentId { get; set; }
    }
}
