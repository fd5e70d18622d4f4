/*
 * Event payload naming the user who updated a shipping document and that document's id, both as
 * longs.
 */
namespace ZalmeMex.Logic.Events.Shipping
{
    public class ShippingDocumentUpdatedEvent : IWmsEvent
    {
        public ShippingDocumentUpdatedEvent(
            long userId,
            long documentId
            )
        {
            UserId = userId;
            DocumentId = documentId;
        }

        public long UserId { get; set; }

        public long DocumentId { get; set; }
    }
}
