/*
 * A request, made for the current user, to mark one shipping document (by id) as finished.
 */
using MediatR;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Shipping
{
    public class FinishShippingDocumentCommand : UserRequest<Unit>
    {
        public long DocumentId { get; set; }
        public FinishShippingDocumentCommand(long documentId)
        {
            DocumentId = documentId;
        }
    }
}
