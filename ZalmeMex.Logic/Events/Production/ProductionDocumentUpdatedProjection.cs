/*
 * Handles an update to a production document by writing an entry to the event history. The
 * projection opens a unit of work, checks that the document still exists, passes the event's
 * timestamp, user and document id to the recorder, and completes the worker. A missing document
 * returns before anything is recorded.
 */
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Events;
using ZalmeMex.Events.Projections;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Repositories.Production;

namespace ZalmeMex.Logic.Events.Production
{
    /// <summary>
    /// Holds only the acting user and the document id; apart from the event's timestamp, the
    /// projection reads nothing else.
    /// </summary>
    public class ProductionDocumentUpdatedEvent : IWmsEvent
    {
        public ProductionDocumentUpdatedEvent(long userId, long documentId)
        {
            UserId = userId;
            DocumentId = documentId;
        }

        public long UserId { get; set; }
        public long DocumentId { get; set; }
    }

    public class ProductionDocumentUpdatedProjection : Projection<ProductionDocumentUpdatedEvent>
    {
        private readonly EventRecorder _eventRecorder;
        private readonly UnitOfWorkFactory _factory;
        private readonly ProductionDocumentRepository _productionDocumentRepository;

        private readonly EventProjectionSettings _eventProjectionSettings;

        public ProductionDocumentUpdatedProjection(EventRecorder eventRecorder,
            UnitOfWorkFactory factory,
            ProductionDocumentRepository productionDocumentRepository,
            EventProjectionSettings eventProjectionSettings)
        {
            _eventRecorder = eventRecorder;
            _factory = factory;
            _productionDocumentRepository = productionDocumentRepository;
            _eventProjectionSettings = eventProjectionSettings;
        }

        protected override async Task ApplyEvent(Event<ProductionDocumentUpdatedEvent> @event, CancellationToken cancellationToken)
        {
            using (UnitOfWorkItem worker = _factory.Create(false, true, _eventProjectionSettings.DefaultIsolationLevel))
            {
                DataModel.Production.ProductionDocument document = await _productionDocumentRepository.GetAsync(@event.Data.DocumentId, cancellationToken);

                // Without a document there is nothing to record, and the worker is disposed
                // without Complete being called.
                if (document == null)
                {
                    return;
                }

                // Recorded through the recorder's ProductionDocumentCreated method, with
                // EventSource.Normal and the boolean argument set to true.
                await _eventRecorder.ProductionDocumentCreated(@event.Timestamp,
                    @event.Data.UserId, @event.Data.DocumentId, EventSource.Normal, true,
                    cancellationToken);

                worker.Complete();
            }
        }
    }
}
