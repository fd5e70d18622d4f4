using System;

namespace ZalmeMex.Events
{
    /// <summary>
    /// Wraps a domain payload with stream, ordering and correlation metadata so it can be stored
    /// and replayed as an IEvent.
    /// </summary>
    public class Event<T> : IEvent
    {
        public Event(T data)
        {
            Data = data;
        }

        public T Data { get; set; }

        /// <summary>
        /// Unique Id for stream aggregate.
        /// </summary>
        public Guid StreamId { get; set; }

        /// <summary>
        /// Sequential version of events in stream aggregate.
        /// </summary>
        public int Version { get; set; }

        /// <summary>
        /// Sequential id of event in events store.
        /// </summary>
        public long SequenceId { get; set; }

        /// <summary>
        /// Event creation timespamp.
        /// </summary>
        public DateTimeOffset Timestamp { get; set; }

        /// <summary>
        /// Event creation corellation Id.
        /// </summary>
        public Guid CorrelationId { get; set; }

        /// <summary>
        /// Exposes the typed payload as object so projections can dispatch on the runtime payload
        /// type.
        /// </summary>
        object IEvent.Data => Data;
    }
}
