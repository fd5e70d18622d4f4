 /*
  * Carries the ids of a newly created production document and of the user behind it, as event data
  * for projections.
  */
 namespace ZalmeMex.Logic.Events.Production
 {
     public class ProductionDocumentCreatedEvent : IWmsEvent
     {
         public ProductionDocumentCreatedEvent(long userId, long documentId)
         {
             UserId = userId;
             DocumentId = documentId;
         }

         public long UserId { get; set; }
         public long DocumentId { get; set; }
     }
 }
