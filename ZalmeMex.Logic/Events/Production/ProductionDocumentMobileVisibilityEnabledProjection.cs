 /*
  * Reacts to a production document becoming visible on mobile by creating follow-up warehouse
  * documents for each of its positions through MediatR commands. Events with Available false are
  * ignored before any unit of work opens. For each position, flags on the document decide which
  * commands run: an outcome, an income, and, only when an outcome id was obtained, shipping
  * movements that are in turn made available on mobile. All commands run while one unit of work is
  * open, and it is completed after the last position.
  */
 using System;
 using System.Threading;
 using System.Threading.Tasks;
 using MediatR;
 using ZalmeMex.Common.Enums.Movement;
 using ZalmeMex.DataModel.Production;
 using ZalmeMex.Events;
 using ZalmeMex.Events.Projections;
 using ZalmeMex.Infrastructure.DataAccess.Hibernate;
 using ZalmeMex.Logic.Commands.Incomes;
 using ZalmeMex.Logic.Commands.Movements;
 using ZalmeMex.Logic.Commands.Outcomes;
 using ZalmeMex.Logic.Repositories.Production;
 using ZalmeMex.Common.Enums.Event;
 
 namespace ZalmeMex.Logic.Events.Production
 {
     public class ProductionDocumentMobileVisibilityEnabledProjection
         : Projection<ProductionDocumentMobileVisibilityChangedEvent>
     {
         private readonly UnitOfWorkFactory _factory;
         private readonly IMediator _mediator;
         private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;
         private readonly ProductionDocumentRepository _productionDocumentRepository;
 
         private readonly EventProjectionSettings _eventProjectionSettings; 
         
         public ProductionDocumentMobileVisibilityEnabledProjection(
             UnitOfWorkFactory factory,
             IMediator mediator,
             ProductionDocumentPositionRepository productionDocumentPositionRepository,
             ProductionDocumentRepository productionDocumentRepository, EventProjectionSettings eventProjectionSettings)
         {
             _factory = factory;
             _mediator = mediator;
             _productionDocumentPositionRepository = productionDocumentPositionRepository;
             _productionDocumentRepository = productionDocumentRepository;
             _eventProjectionSettings = eventProjectionSettings;
         }
 
         protected override async Task ApplyEvent(Event<ProductionDocumentMobileVisibilityChangedEvent> @event,
             CancellationToken token)
         {
             // Only the switch to visible triggers work; hiding a document creates or undoes
             // nothing here.
             if (!@event.Data.Available)
                 return;
 
             using var worker = _factory.Create(false, true, _eventProjectionSettings.DefaultIsolationLevel);
             var document =
                 await _productionDocumentRepository.GetAsync(@event.Data.DocumentId, token);
             if (document == null)
                 return;
 
             var positions = await _productionDocumentPositionRepository.FindPositionsOfDocumentAsync(document, token);
             foreach (var position in positions)
             {
                 // Reset for each position so a movement is built only from the outcome created
                 // for this same position.
                 long? outcomeDocumentId = null;
                 // Either outcome flag leads to the same command; this code does not tell the two
                 // apart.
                 if (document.CreateOutcomeOnMobileVisible || document.CreateOutcomeOrderOnMobileVisible)
                 {
                     var outcomeDocumentIdTemp =
                         await _mediator.Send(new CreateProductionDocumentPositionOutcomeCommand(position.Id), token);
                     outcomeDocumentId = outcomeDocumentIdTemp;
                 }
 
                 if (document.CreateIncomeOnMobileVisible)
                     await _mediator.Send(new CreateProductionDocumentPositionIncomeCommand(position.Id), token);
 
                 // Movements need the outcome document id, so CreateMovementOnMobileVisible has no
                 // effect unless one of the outcome flags is set as well.
                 if (outcomeDocumentId != null && document.CreateMovementOnMobileVisible)
                 {
                     // Exceptions from the movement and availability commands are caught and
                     // dropped, so the loop goes on with the next position and Complete is still
                     // reached.
                     try
                     {
                         var movementDocuments =
                             await _mediator.Send(new CreateShippingDocumentMovementCommand(outcomeDocumentId.Value),
                                 token);
                         // Each movement document returned for the outcome is flagged as available
                         // on mobile.
                         foreach (var movementDocumentId in movementDocuments)
                             await _mediator.Send(new MovementDocumentMobileAvailableCommand(movementDocumentId, true),
                                 token);
                     }
                     catch (Exception)
                     {
                     }
                 }
             }
 
             // Skipped when the document is missing, via the early return above.
             worker.Complete();
         }
     }
 }
