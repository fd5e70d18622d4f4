using System;

namespace ZalmeMex.Events
{
    /// <summary>
    /// Stored event: the payload with its stream, ordering and correlation metadata.
    /// </summary>
    public interface IEvent
    {
        object Data { get; }

        Guid StreamId { get; set; }

        int Version { get; set; }

        long SequenceId { get; set; }

        DateTimeOffset Timestamp { get; set; }

        Guid CorrelationId { get; set; }
    }
}
