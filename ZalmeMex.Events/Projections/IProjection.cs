using System;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Events.Projections
{
    public interface IProjection : IDisposable
    {
        /// <summary>
        /// Payload types the projection handles; only events of these types are fetched for it.
        /// </summary>
        Type[] Consumes { get; }

        Task ApplyEvent(IEvent @event, CancellationToken cancellationToken);
    }
}
