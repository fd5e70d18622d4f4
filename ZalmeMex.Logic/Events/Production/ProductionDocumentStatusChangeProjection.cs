/*
 * Reacts to production document status changes raised elsewhere, including by the position
 * projection. Unchanged statuses are ignored. For a real change, a unit of work and an event store
 * scope are opened, and only a move to Done triggers work: the document is reloaded and its sum
 * recalculated. Waiting, InProgress and Cancelled just complete the worker, unknown values throw
 * before Complete and Submit, and nothing in this class appends to the scope before it is
 * submitted.
 */
using Autofac;
using MediatR;
using System;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Events;
using ZalmeMex.Events.Projections;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Helpers.Productions;
using ZalmeMex.Logic.Repositories.Production;

namespace ZalmeMex.Logic.Events.Production
{
    /// <summary>
    /// Carries the user, the production document id and the status on both sides of the change; the
    /// position projection builds it with the document's status captured before overwriting it.
    /// </summary>
    public class ProductionDocumentStatusChangeEvent : IWmsEvent
    {
        public long UserId { get; set; }
        public long ProductionDocumentId { get; set; }

        public ProductionDocumentStatus StatusBefore { get; set; }
        public ProductionDocumentStatus StatusAfter { get; set; }

        public ProductionDocumentStatusChangeEvent(long userId, long productionDocumentId, ProductionDocumentStatus statusBefore, ProductionDocumentStatus statusAfter)
        {
            UserId = userId;
            ProductionDocumentId = productionDocumentId;

            StatusBefore = statusBefore;
            StatusAfter = statusAfter;
        }
    }

    public class ProductionDocumentStatusChangeProjection : Projection<ProductionDocumentStatusChangeEvent>
    {
        private readonly IEventStore _eventStore;

        private readonly UnitOfWorkFactory _factory;

        private readonly ProductionDocumentHelper _productionDocumentHelper;

        private readonly ProductionDocumentRepository _productionDocumentRepository;

        private readonly EventProjectionSettings _eventProjectionSettings;

        public ProductionDocumentStatusChangeProjection(
            IEventStore eventStore,
            UnitOfWorkFactory factory,
            ProductionDocumentHelper productionDocumentHelper,
            ProductionDocumentRepository productionDocumentRepository,
            EventProjectionSettings eventProjectionSettings)
        {
            _eventStore = eventStore;
            _factory = factory;
            _productionDocumentHelper = productionDocumentHelper;
            _productionDocumentRepository = productionDocumentRepository;
            _eventProjectionSettings = eventProjectionSettings;
        }

        protected override async Task ApplyEvent(Event<ProductionDocumentStatusChangeEvent> @event, CancellationToken cancellationToken)
        {
            // This guard absorbs the Done-to-Done events the position projection raises when it
            // closes a document that was already Done.
            if (@event.Data.StatusBefore == @event.Data.StatusAfter)
            {
                return;
            }

            using (IEventStoreScope scope = _eventStore.CreateScope())
            {
                using (UnitOfWorkItem worker = _factory.Create(false, true, _eventProjectionSettings.DefaultIsolationLevel))
                {
                    switch (@event.Data.StatusAfter)
                    {
                        case ProductionDocumentStatus.Done:

                            await DocumentDone(@event, scope, cancellationToken);

                            worker.Complete();

                            break;

                        case ProductionDocumentStatus.Waiting:
                        case ProductionDocumentStatus.InProgress:
                        case ProductionDocumentStatus.Cancelled:

                            worker.Complete();

                            break;

                        default:

                            throw new ArgumentOutOfRangeException();
                    }
                }

                // Submitted after the worker is disposed, the same order the position projection
                // uses.
                await scope.Submit(cancellationToken);
            }
        }

        private async Task DocumentDone(Event<ProductionDocumentStatusChangeEvent> @event, IEventStoreScope scope,
            CancellationToken cancellationToken)
        {
            DataModel.Production.ProductionDocument document = await _productionDocumentRepository.GetAsync(@event.Data.ProductionDocumentId, cancellationToken);

            if (document == null)
            {
                // A missing document returns without recalculating, and the caller still calls
                // Complete.
                return;
            }

            // The helper receives the document entity and no cancellation token.
            await _productionDocumentHelper.UpdateDocumentSum(document);
        }
    }
}
