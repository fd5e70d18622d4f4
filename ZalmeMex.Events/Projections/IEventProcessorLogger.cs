/*
 * Callbacks an event processor reports to: start and stop, each fetched page size, each processed
 * event, and projection errors and retries with the wait before the next try.
 */
using System;

namespace ZalmeMex.Events.Projections
{
    public interface IEventProcessorLogger
    {
        void ProjectionError(Exception exception, Type projectionType, IEvent @event);

        void ProjectionRetry(Exception exception, Type projectionType, TimeSpan nextAttemptIn);

        void EventProcessed(Type projectionType, IEvent @event);

        void Stopping();

        void Stopped();

        void PageFetched(int eventsCount);

        void Starting();
    }
}
