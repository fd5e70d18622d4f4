/*
 * Base for projections that handle several event types. Subclasses register one handler per event
 * data type, and ApplyEvent routes each event by the runtime type of its data. Consumes lists the
 * registered types. Each handler runs inside an operation context created from the event's
 * correlation id. A failure is logged together with the event data and then rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Context;
using Serilog;

namespace ZalmeMex.Events.Projections
{
    public abstract class Projection : IProjection
    {
        readonly Dictionary<Type, Func<IEvent, CancellationToken, Task>> _handlers = new Dictionary<Type, Func<IEvent, CancellationToken, Task>>();

        protected Projection()
        {
            Logger = Log.ForContext(this.GetType());
        }

        public Type[] Consumes => _handlers.Keys.ToArray();

        public async Task ApplyEvent(IEvent @event, CancellationToken cancellationToken)
        {
            var eventType = @event.Data.GetType();

            // Events whose data type has no handler are skipped. The lookup matches the exact
            // type, so a subclass of a registered type is not matched.
            if (!_handlers.TryGetValue(eventType, out var handler))
            {
                return;
            }

            await handler(@event, cancellationToken);
        }

        public ILogger Logger { get; }

        protected void HandlerFor<TDomainEvent>(Func<Event<TDomainEvent>, CancellationToken, Task> handler)
        {
            // Registering the same event type twice throws from Dictionary.Add.
            _handlers.Add(typeof(TDomainEvent), (@event, token) => InvokeHandler(@event, token, handler));
        }

        private async Task InvokeHandler<TDomainEvent>(IEvent @event, CancellationToken token, Func<Event<TDomainEvent>, CancellationToken, Task> handler)
        {
            var domainEvent = (Event<TDomainEvent>)@event;
            using var operationContext = OperationContext.Create(@event.CorrelationId);
            try
            {
                await handler(domainEvent, token);
            }
            catch (Exception e)
            {
                Logger.Error(e, "Event processing failed. EventData: {@Event}.", @event.Data);
                throw;
            }
        }

        public void Dispose() { }
    }
}
