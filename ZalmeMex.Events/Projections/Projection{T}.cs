/*
 * Base for projections of a single event data type. The interface call casts the event to Event<T>
 * and runs the typed handler inside an operation context built from the event's correlation id; an
 * event of any other type throws at the cast.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Context;

namespace ZalmeMex.Events.Projections
{
    public abstract class Projection<T> : IProjection
    {
        public Type[] Consumes => new[] { typeof(T) };
        protected abstract Task ApplyEvent(Event<T> @event, CancellationToken cancellationToken);

        async Task IProjection.ApplyEvent(IEvent @event, CancellationToken cancellationToken)
        {
            using var operationContext = OperationContext.Create(@event.CorrelationId);
            await ApplyEvent((Event<T>)@event, cancellationToken);
        }

        public void Dispose() { }
    }
}
