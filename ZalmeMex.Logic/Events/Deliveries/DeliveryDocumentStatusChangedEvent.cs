/*
 * Carries the user, the delivery document id and the status before and after a change. The
 * production position projection raises it when it cancels linked delivery documents, capturing
 * each document's earlier status.
 */
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Events;

namespace ZalmeMex.Logic.Events.Deliveries
{
    public class DeliveryDocumentStatusChangedEvent : IWmsEvent
    {
        public DeliveryDocumentStatusChangedEvent(long userId, long documentId,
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
