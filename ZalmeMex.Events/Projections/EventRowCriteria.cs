/*
 * Immutable query parameters for fetching event rows: the last seen sequence id, the page size and
 * the event type names.
 */
using ZalmeMex.Events.Db;

namespace ZalmeMex.Events.Projections
{
    public class EventRowCriteria
    {
        public long LastSeenSeqId { get; }
        public int PageSize { get; }
        public string[] EventTypes { get; }

        public EventRowCriteria(long lastSeenSeqId, int pageSize, string[] eventTypes)
        {
            LastSeenSeqId = lastSeenSeqId;
            PageSize = pageSize;
            EventTypes = eventTypes;
        }
    }
}
