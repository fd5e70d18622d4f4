 /*
  * Records a production document position's status transition, carrying both the previous and the
  * new status together with the position and user ids, so both ends of the change travel in one
  * event.
  */
 using ZalmeMex.Common.Enums.Production;
 
 namespace ZalmeMex.Logic.Events.Production
 {
     public class ProductionDocumentPositionStatusChangedEvent : IWmsEvent
     {
         public ProductionDocumentPositionStatusChangedEvent(long userId, long positionId,
             ProductionDocumentPositionStatus statusBefore, ProductionDocumentPositionStatus statusAfter)
         {
             UserId = userId;
             PositionId = positionId;
             StatusBefore = statusBefore;
             StatusAfter = statusAfter;
         }
 
         public long UserId { get; set; }
 
         public long PositionId { get; set; }
 
         public ProductionDocumentPositionStatus StatusBefore { get; set; }
 
         public ProductionDocumentPositionStatus StatusAfter { get; set; }
     }
 }
