using System;
using Newtonsoft.Json;

namespace ZalmeMex.Events.Db
{
    /// <summary>
    /// One row of the events table; the payload is stored as JSON under its type's full name.
    /// </summary>
    public class EventRow
    {
        public long SequenceId { get; set; }
        public Guid StreamId { get; set; }
        public int Version { get; set; }
        public string EventType { get; set; }
        public string Data { get; set; }
        public DateTimeOffset Timestamp { get; set; }
        public Guid CorrelationId { get; set; }

        public static EventRow FromEvent(IEvent @event)
        {
            return new EventRow
            {
                SequenceId = @event.SequenceId,
                StreamId = @event.StreamId,
                Version = @event.Version,
                EventType = @event.Data.GetType().FullName,
                Data = JsonConvert.SerializeObject(@event.Data),
                Timestamp = @event.Timestamp,
                CorrelationId = @event.CorrelationId
            };
        }

        /// <summary>
        /// Builds Event&lt;T&gt; for the given payload type from the stored row.
        /// </summary>
        public IEvent ToEvent(Type eventType)
        {
            var data = JsonConvert.DeserializeObject(Data, eventType);
            var @event = typeof(Event<>).CloseAndBuildAs<IEvent>(data, eventType);
            @event.SequenceId = SequenceId;
            @event.StreamId = StreamId;
            @event.Version = Version;
            @event.Timestamp = Timestamp;
            @event.CorrelationId = CorrelationId;
            return @event;
        }
    }
}
