/*
 * Builds delegates that create each projection inside its own child Autofac lifetime scope, tagged
 * with the projection type, and wrap it so that disposing the projection also disposes that scope.
 * The parent scope is fetched through getParentScope each time the delegate runs, so every
 * activation opens a fresh child scope and resolves a fresh instance from it.
 */
using System;
using Autofac;
using ZalmeMex.Events;
using ZalmeMex.Events.Projections;

namespace ZalmeMex.Logic.Events
{
    class ScopedProjectionActivatorFactory
    {
        internal class ScopingProjectionWrapper : IProjection
        {
            readonly ILifetimeScope _lifetimeScope;
            readonly IProjection _target;

            public ScopingProjectionWrapper(ILifetimeScope lifetimeScope, IProjection target)
            {
                _lifetimeScope = lifetimeScope;
                _target = target;
            }

            /// <summary>
            /// The target is disposed first and the scope in the finally block, so a target whose
            /// Dispose throws still releases the scope and whatever was resolved from it.
            /// </summary>
            public void Dispose()
            {
                try
                {
                    _target.Dispose();
                }
                finally
                {
                    _lifetimeScope.Dispose();
                }
            }

            public Type[] Consumes => _target.Consumes;

            public System.Threading.Tasks.Task ApplyEvent(IEvent @event, System.Threading.CancellationToken cancellationToken)
            {
                return _target.ApplyEvent(@event, cancellationToken);
            }
        }

        public static Func<IProjection> CreateActivator(Func<ILifetimeScope> getParentScope, Type projectionType)
        {
            return () => {
                // The projection type itself is the scope tag, so registrations that match on that
                // tag apply only inside this projection's scope.
                var scope = getParentScope().BeginLifetimeScope(projectionType);
                return new ScopingProjectionWrapper(
                    scope,
                    (IProjection)scope.Resolve(projectionType));
            };
        }
    }
}
