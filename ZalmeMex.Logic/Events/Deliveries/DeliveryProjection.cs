/*
 * Combines the three delivery handlers into one projection: the constructor maps each delivery
 * event type to the ApplyEvent of its handler class, and the IgnoreExistingEventsAtStart option is
 * set to true.
 */
using ZalmeMex.Events.Projections;

namespace ZalmeMex.Logic.Events.Deliveries
{
    [ProjectionOptions(IgnoreExistingEventsAtStart = true)]
    public class DeliveryProjection : Projection
    {
        public DeliveryProjection(
            DeliveryDocumentCreatedProjection deliveryDocumentCreatedProjection,
            DeliveryDocumentStatusChangedProjection deliveryDocumentStatusChangedProjection,
            DeliveryDocumentUpdatedEventProjection deliveryDocumentUpdatedEventProjection
        )
        {
            HandlerFor<DeliveryDocumentCreatedEvent>(deliveryDocumentCreatedProjection.ApplyEvent);
            HandlerFor<DeliveryDocumentStatusChangedEvent>(deliveryDocumentStatusChangedProjection.ApplyEvent);
            HandlerFor<DeliveryDocumentUpdatedEvent>(deliveryDocumentUpdatedEventProjection.ApplyEvent);
        }
    }
}
