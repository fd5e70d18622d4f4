/*
 * Writes one buffered stream to the database inside a transaction owned by the caller. Each event
 * becomes a row, and rows are stored in order with one awaited call at a time.
 */
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Events.Db;

namespace ZalmeMex.Events.Store
{
    /// <summary>
    /// Stream events perister into db.
    /// </summary>
    public class StreamPersister
    {
        private readonly IDbTransaction _transaction;
        private readonly EventStream _stream;
        private readonly IDbProvider _dbProvider;
        public StreamPersister(IDbTransaction transaction, EventStream stream, IDbProvider dbProvider)
        {
            _transaction = transaction;
            _stream = stream;
            _dbProvider = dbProvider;
        }

        /// <summary>
        /// Save events into db.
        /// </summary>
        public async Task Persist(CancellationToken token)
        {
            // Does not commit. The caller commits after all streams are written, so a failure here
            // leaves the whole submit uncommitted.
            foreach (var @event in _stream.Events)
            {
                var row = EventRow.FromEvent(@event);
                await _dbProvider.StoreEvent(_transaction, row, token).ConfigureAwait(false);
            }
        }
    }
}
