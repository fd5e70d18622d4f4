 /*
  * Handles a production-document-created event inside one unit of work. It reloads the document by
  * the event's id, closes the order document it references, if any, and records the creation
  * through the event recorder with the event's timestamp and user. When the document is not found,
  * the handler returns before recording anything and without completing the unit of work.
  */
 using System;
 using System.Threading;
 using System.Threading.Tasks;
 using ZalmeMex.DataModel.Production;
 using ZalmeMex.Events;
 using ZalmeMex.Events.Projections;
 using ZalmeMex.Infrastructure.DataAccess.Hibernate;
 using ZalmeMex.Logic.Helpers.Events;
 using ZalmeMex.Logic.Repositories.Production;
 using ZalmeMex.Common.Enums.Event;
 using ZalmeMex.Common.Enums.Production;
 
 namespace ZalmeMex.Logic.Events.Production
 {
     public class ProductionDocumentCreatedProjection : Projection<ProductionDocumentCreatedEvent>
     {
         private readonly EventRecorder _eventRecorder;
         private readonly UnitOfWorkFactory _factory;
         private readonly ProductionDocumentRepository _productionDocumentRepository;
 
         private readonly EventProjectionSettings _eventProjectionSettings; 
         
         public ProductionDocumentCreatedProjection(EventRecorder eventRecorder, UnitOfWorkFactory factory,
             ProductionDocumentRepository productionDocumentRepository, EventProjectionSettings eventProjectionSettings)
         {
             _eventRecorder = eventRecorder;
             _factory = factory;
             _productionDocumentRepository = productionDocumentRepository;
             _eventProjectionSettings = eventProjectionSettings;
         }
 
         protected override async Task ApplyEvent(Event<ProductionDocumentCreatedEvent> @event,
             CancellationToken cancellationToken)
         {
             using var worker = _factory.Create(false, true, _eventProjectionSettings.DefaultIsolationLevel);
             var document = await _productionDocumentRepository.GetAsync(@event.Data.DocumentId, cancellationToken);
 
             if (document == null)
                 return;
 
             // Order is passed to the same document repository's UpdateAsync, so it is itself a
             // production document; only its status is changed here, to Closed.
             if (document.Order != null)
             {
                 document.Order.Status = ProductionDocumentStatus.Closed;    
                 await _productionDocumentRepository.UpdateAsync(document.Order, cancellationToken);
             }
             
             // Recording happens after the order update, inside the same unit of work, and is
             // tagged with the Wspp event source.
             await _eventRecorder.ProductionDocumentCreated(@event.Timestamp, @event.Data.UserId, @event.Data.DocumentId,
                 EventSource.Wspp, false, cancellationToken);
 
             // Reached only when the document was found; the early return above leaves the worker
             // disposed without Complete.
             worker.Complete();
         }
     }
 }
