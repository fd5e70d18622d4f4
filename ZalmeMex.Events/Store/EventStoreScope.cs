/*
 * Buffers appended events per stream and writes them in one transaction, and supports nesting.
 * Each scope keeps the ambient stack it found and pushes itself onto an async-local stack, so
 * scopes created later in the same async flow become its children. Submitting a nested scope
 * merges its streams into the scope below it without touching the database. Only the outermost
 * scope opens a connection and persists every stream. Dispose marks the scope unusable, restores
 * the previous stack and drops the buffered events.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Events.Db;
using ZalmeMex.Common.Context;

namespace ZalmeMex.Events.Store
{
    public class EventStoreScope : IEventStoreScope
    {
        /// <summary>
        /// One buffered stream per stream id; GetOrAdd keeps every append for the same id in a
        /// single EventStream.
        /// </summary>
        private readonly ConcurrentDictionary<Guid, EventStream> _streams = new ConcurrentDictionary<Guid, EventStream>();

        private bool _disposed;
        private readonly IDbProvider _dbProvider;
        private readonly Guid? _correlationId;
        private readonly ImmutableStack<EventStoreScope> _previousStack;

        /// <summary>
        /// AsyncLocal gives each async flow its own value. Because the stacks are immutable, a push
        /// in a child flow does not change the parent flow's stack.
        /// </summary>
        private static readonly AsyncLocal<ImmutableStack<EventStoreScope>> _scopesStack = new AsyncLocal<ImmutableStack<EventStoreScope>>();

        public EventStoreScope(IDbProvider dbProvider, Guid? correlationId)
        {
            _dbProvider = dbProvider;
            _correlationId = correlationId;
            _previousStack = GetOrCreateScopesStack();
            ScopesStack = _previousStack.Push(this);
        }

        /// <summary>
        /// Raise an event.
        /// </summary>
        public void AppendEvents(Guid streamId, params object[] events)
        {
            // An explicit correlation id overrides the ambient context for these events. The
            // context is created before the disposed check and released on exit in either case.
            using var operationContext = _correlationId.HasValue ? OperationContext.Create(_correlationId.Value) : OperationContext.Get();
            if (_disposed)
            {
                throw new ObjectDisposedException("Scope already disposed");
            }

            var stream = _streams.GetOrAdd(streamId, s => new EventStream(s));
            foreach (var @event in events)
            {
                // Every event passed in one call gets the same correlation id.
                stream.Append(@event, operationContext.Data.CorrelationId);
            }
        }

        private void MergeWith(EventStoreScope otherScope)
        {
            if (otherScope._disposed)
            {
                throw new ObjectDisposedException("Scope already disposed");
            }

            foreach (var otherStream in otherScope._streams.Values)
            {
                var stream = _streams.GetOrAdd(otherStream.StreamId, s => new EventStream(s));
                stream.MergeWith(otherStream);
            }
        }

        /// <summary>
        /// Store all stream aggregate to events store.
        /// </summary>
        public Task Submit(CancellationToken cancellationToken)
        {
            if (_disposed)
            {
                throw new ObjectDisposedException("Scope already disposed");
            }

            // An empty previous stack means this is the outermost scope. Otherwise the events move
            // to the parent: an inner Submit followed by an outer Submit writes both scopes'
            // events in one transaction.
            if (_previousStack.IsEmpty)
            {
                return SubmitInternal(cancellationToken);
            }

            // Peek returns the scope that was on top when this one was created, not necessarily
            // the current top.
            _previousStack.Peek().MergeWith(this);
            return Task.CompletedTask;
        }

        private async Task SubmitInternal(CancellationToken cancellationToken)
        {
            using (var connection = await _dbProvider.OpenConnection())
            using (var transaction = connection.BeginTransaction(IsolationLevel.ReadCommitted))
            {
                // If any stream throws, Commit is never reached and the transaction is disposed
                // without a commit.
                foreach (var stream in _streams.Values)
                {
                    var persister = new StreamPersister(transaction, stream, _dbProvider);
                    await persister.Persist(cancellationToken).ConfigureAwait(false);
                }
                transaction.Commit();
            }
        }

        public void Dispose()
        {
            _disposed = true;
            // Restores the stack captured at construction, so scopes must be disposed in reverse
            // order of creation to keep the stack consistent.
            ScopesStack = _previousStack;
            // A child scope can clear safely after a merge, because the parent's streams already
            // hold the event references.
            _streams.Clear();
        }

        private static ImmutableStack<EventStoreScope> ScopesStack
        {
            get => _scopesStack.Value;
            set => _scopesStack.Value = value;
        }

        private static ImmutableStack<EventStoreScope> GetOrCreateScopesStack()
        {
            // The first scope in an async flow starts the stack as empty.
            var scopesStack = ScopesStack;
            if (scopesStack == null)
            {
                scopesStack = ImmutableStack<EventStoreScope>.Empty;
                ScopesStack = scopesStack;
            }

            return scopesStack;
        }
    }
}
