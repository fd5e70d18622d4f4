/*
 * Event payload for one shipping document's status transition by a user, with the statuses before
 * and after; ShippingDocumentStatusChangedProjection ignores it when the two statuses are equal.
 */
using ZalmeMex.Common.Enums.Document;

namespace ZalmeMex.Logic.Events.Shipping
{
    public class ShippingDocumentStatusChangedEvent : IWmsEvent
    {
        public ShippingDocumentStatusChangedEvent(long userId, long documentId,
            DocumentStatus statusBefore, DocumentStatus statusAfter)
        {
            UserId = userId;
            DocumentId = documentId;
            StatusBefore = statusBefore;
            StatusAfter = statusAfter;
        }

        public long UserId { get; set; }
        public long DocumentId { get; set; }
        public DocumentStatus StatusBefore { get; set; }
        public DocumentStatus StatusAfter { get; set; }
    }
}
