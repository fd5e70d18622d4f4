/*
 * Bundles the shipping event handlers into a single projection. The constructor receives one
 * handler object per event type and registers each one's ApplyEvent through HandlerFor, passing
 * the event and cancellation token through unchanged.
 */
using ZalmeMex.Events.Projections;

namespace ZalmeMex.Logic.Events.Shipping
{
    /// <summary>
    /// Projekacja widoków utworzenia, aktualizacji i zmian dokumentów wydań
    /// </summary>
    /// <seealso cref="Projection" />
    [ProjectionOptions(IgnoreExistingEventsAtStart = true)]
    public class ShippingProjection : Projection
    {
        public ShippingProjection(ShippingDocumentCreatedProjection shippingDocumentCreatedProjection, ShippingDocumentStatusChangedProjection shippingDocumentStatusChangedProjection,
            ShippingDocumentUpdatedProjection shippingDocumentUpdatedProjection,
            ShippingPositionStatusChangedProjection shippingPositionStatusChangedProjection,
            ShippingPositionItemCreatedProjection shippingPositionItemCreatedProjection)
        {
            // The position-item and position-status handlers queue
            // ShippingPositionStatusChangedEvent and ShippingDocumentStatusChangedEvent, and both
            // of those event types are registered here as well.
            HandlerFor<ShippingDocumentCreatedEvent>(
                (@event, cancellationToken) => shippingDocumentCreatedProjection.ApplyEvent(@event, cancellationToken));
            HandlerFor<ShippingDocumentStatusChangedEvent>((@event, cancellationToken) => shippingDocumentStatusChangedProjection.ApplyEvent(@event, cancellationToken));
            HandlerFor<ShippingDocumentUpdatedEvent>((@event, cancellationToken) => shippingDocumentUpdatedProjection.ApplyEvent(@event, cancellationToken));
            HandlerFor<ShippingPositionStatusChangedEvent>((@event, cancellationToken) => shippingPositionStatusChangedProjection.ApplyEvent(@event, cancellationToken));
            HandlerFor<ShippingPositionItemCreatedEvent>((@event, cancellationToken) => shippingPositionItemCreatedProjection.ApplyEvent(@event, cancellationToken));
        }
    }
}
