/*
 * Accumulates the events of one stream id in append order. Append wraps the raw data in an Event
 * closed over the data's runtime type and stamps it with the stream id, the current local time
 * with its offset, and the correlation id. Version and SequenceId are not set here.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalmeMex.Events.Store
{
    /// <summary>
    /// Stream of events raised by stream aggregate.
    /// </summary>
    public class EventStream
    {
        private readonly List<IEvent> _events = new List<IEvent>();

        public EventStream(Guid streamId)
        {
            StreamId = streamId;
        }

        public Guid StreamId { get; }

        public IEnumerable<IEvent> Events => _events.AsEnumerable();

        public void Append(object eventData, Guid correlationId)
        {
            var @event = typeof(Event<>).CloseAndBuildAs<IEvent>(eventData, eventData.GetType());
            @event.StreamId = StreamId;
            @event.Timestamp = DateTimeOffset.Now;
            @event.CorrelationId = correlationId;
            _events.Add(@event);
        }

        internal void MergeWith(EventStream otherStream)
        {
            if (otherStream.StreamId != StreamId)
            {
                throw new InvalidOperationException("Cannot merge different streams");
            }
            // Adds the other stream's events after this stream's, keeping their original
            // timestamps.
            _events.AddRange(otherStream.Events);
        }
    }
}
