/*
 * Holds a document id and a material reference, both required by the constructor. An optional
 * nullable planned quantity and a comment can also be set; handling yields a long.
 */
namespace ZalmeMex.Logic.Commands.Deliveries
{
    using Mediator;

    public class MobileCreateDeliveryDocumentPosition : UserRequest<long>
    {
        public MobileCreateDeliveryDocumentPosition(long documentId, string materialReference)
        {
            DocumentId = documentId;
            MaterialReference = materialReference;
        }

        public long DocumentId { get; set; }

        public string MaterialReference { get; set; }

        public decimal? PlannedQuantity { get; set; }

        public string Comment { get; set; }
    }
}
