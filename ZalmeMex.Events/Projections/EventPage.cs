/*
 * Wraps one fetched batch of events and records the sequence ids of its first and last event, or
 * flags the batch as empty.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZalmeMex.Events.Projections
{
    public class EventPage
    {
        public EventPage(IReadOnlyCollection<IEvent> events)
        {
            Events = events;
            // The range comes from collection order, not a min/max scan; on an empty batch both
            // ids stay 0, so IsEmpty is the only signal.
            if (Events.Any())
            {
                IsEmpty = false;
                FromSeqId = Events.First().SequenceId;
                ToSeqId = Events.Last().SequenceId;
            }
            else
            {
                IsEmpty = true;
            }
        }

        public bool IsEmpty { get; set; }
        public long FromSeqId { get; set; }
        public long ToSeqId { get; set; }
        public IReadOnlyCollection<IEvent> Events { get; private set; }
    }
}
