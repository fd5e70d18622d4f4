 /*
  * Carries a change of a production document's mobile visibility: the document and user ids plus
  * the new Available flag, which, unlike the ids, can only be set through the constructor.
  */
 namespace ZalmeMex.Logic.Events.Production
 {
     public class ProductionDocumentMobileVisibilityChangedEvent : IWmsEvent
     {
         public ProductionDocumentMobileVisibilityChangedEvent(long userId, long documentId, bool available)
         {
             UserId = userId;
             DocumentId = documentId;
             Available = available;
         }
 
         public long UserId { get; set; }
         public long DocumentId { get; set; }
         public bool Available { get; }
     }
 }
