using System;
using System.Threading;

namespace ZalmeMex.Common.Context
{
    /// <summary>
    /// Ambient context of the current operation, kept per async flow. Get joins the current
    /// context or opens a new one; Create and WithAuthenticatedUser open a nested one. Disposing a
    /// context puts back the one that was current before it.
    /// </summary>
    public class OperationContext : IDisposable
    {
        private static readonly AsyncLocal<OperationContextData> CurrentData = new AsyncLocal<OperationContextData>();

        private readonly OperationContextData _previous;
        private bool _disposed;

        private OperationContext(OperationContextData data, OperationContextData previous)
        {
            _previous = previous;
            Data = data;
            CurrentData.Value = data;
        }

        public OperationContextData Data { get; }

        /// <summary>
        /// Joins the current context, or opens a new one with a new correlation id and no user.
        /// </summary>
        public static OperationContext Get()
        {
            var current = CurrentData.Value;
            return new OperationContext(current ?? new OperationContextData(Guid.NewGuid(), null), current);
        }

        /// <summary>
        /// Opens a context with the given correlation id; the current user stays.
        /// </summary>
        public static OperationContext Create(Guid correlationId)
        {
            var current = CurrentData.Value;
            return new OperationContext(new OperationContextData(correlationId, current?.AuthenticatedUser), current);
        }

        /// <summary>
        /// Opens a context for the given user; the current correlation id stays.
        /// </summary>
        public static OperationContext WithAuthenticatedUser(AuthenticatedUserInfo user)
        {
            var current = CurrentData.Value;
            return new OperationContext(new OperationContextData(current?.CorrelationId ?? Guid.NewGuid(), user), current);
        }

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }

            _disposed = true;
            CurrentData.Value = _previous;
        }
    }
}
