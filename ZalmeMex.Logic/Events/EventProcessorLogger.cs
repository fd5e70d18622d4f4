/*
 * Implements the event processor's logging callbacks on Serilog, reporting lifecycle, fetched
 * pages, processed events, retries and failures at levels from Verbose to Error. Each method
 * writes one entry through a logger tagged with this class as its source context.
 */
using Serilog;
using System;
using ZalmeMex.Events;
using ZalmeMex.Events.Projections;
using ZalmeMex.Logic.Helpers;

namespace ZalmeMex.Logic.Events
{
    public class EventProcessorLogger : IEventProcessorLogger, IHelper
    {
        private readonly ILogger _logger;

        public EventProcessorLogger()
        {
            // Log.ForContext derives from the static Log.Logger as it stands at this moment, so
            // the global logger has to be configured before this instance is created.
            _logger = Log.ForContext<EventProcessorLogger>();
        }
        public void ProjectionError(Exception exception, Type projectionType, IEvent @event)
        {
            // The correlation id is attached as a property of this entry only. The @ in the
            // template makes Serilog destructure the event data into structured fields instead of
            // calling ToString.
            _logger.ForContext("CorrelationId", @event.CorrelationId)
                .Error(exception, "Event processing error. Projection: {ProjectionType}, EventData: {@Event}", projectionType.FullName, @event.Data);
        }
        public void ProjectionRetry(Exception exception, Type projectionType, TimeSpan nextAttemptIn)
        {
            _logger.Warning(exception, $"Event processing retry. Projection: {projectionType}", projectionType);
        }

        public void EventProcessed(Type projectionType, IEvent @event)
        {
            _logger.Debug("Event processed. Projection: {projectionType} event {@Event}", projectionType, @event.Data);
        }

        public void Stopping()
        {
            _logger.Information("Event processor stopping");
        }

        public void Stopped()
        {
            _logger.Information("Event processor stopped");
        }

        public void PageFetched(int eventsCount)
        {
            // Non-empty pages are logged at Debug, while empty ones, which every idle poll
            // produces, drop to Verbose.
            if (eventsCount > 0)
            {
                _logger.Debug("Fetched {eventsCount} events", eventsCount);
            }            
            else
            {
                _logger.Verbose("Fetched {eventsCount} events", eventsCount);
            }
        }

        public void Starting()
        {
            _logger.Information("Event processor starting");
        }
    }

}
