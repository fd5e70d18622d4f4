using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Events.Projections;

namespace ZalmeMex.Events.Db
{
    /// <summary>
    /// Database access of the event store: the events table and the projection positions.
    /// </summary>
    public interface IDbProvider
    {
        /// <summary>
        /// Creates the event and projection tables when they do not exist.
        /// </summary>
        Task CreateSchema();

        /// <summary>
        /// Adds to existing tables what later versions need (the paging index).
        /// </summary>
        Task UpdateSchema();

        Task<IDbConnection> OpenConnection();

        /// <summary>
        /// Appends the event in the given transaction; the store gives it the next sequence id and
        /// the next version of its stream.
        /// </summary>
        Task StoreEvent(IDbTransaction transaction, EventRow row, CancellationToken cancellationToken);

        /// <summary>
        /// Up to PageSize events of the given types after LastSeenSeqId, ordered by sequence id.
        /// </summary>
        Task<IReadOnlyList<EventRow>> GetEvents(EventRowCriteria criteria, CancellationToken cancellationToken);

        /// <summary>
        /// Sequence id of the last stored event, 0 when there is none.
        /// </summary>
        Task<long> GetLastSequenceId();

        /// <summary>
        /// Last seen sequence id per projection name.
        /// </summary>
        Task<IDictionary<string, long>> GetProjectionPositions();

        Task SaveProjectionPosition(string projectionName, long lastSeenSequenceId, CancellationToken cancellationToken);
    }
}
