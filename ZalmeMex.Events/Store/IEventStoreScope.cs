using System;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Events.Store
{
    public interface IEventStoreScope : IDisposable
    {
        /// <summary>
        /// Raise an event.
        /// </summary>
        void AppendEvents(Guid streamId, params object[] events);

        /// <summary>
        /// Store all stream aggregate to events store.
        /// </summary>
        Task Submit(CancellationToken cancellationToken = default);
    }
}
