/*
 * Collects the settings an event processor is built from: the provider, paging and retry values,
 * the registered event types, the projections and a logger. The constructor sets the defaults:
 * page size 10, a 10 second minimum fetch interval, 3 retries, resume after 1 minute, no automatic
 * schema, and a do-nothing logger. ProjectWith registers each projection type once and reads its
 * options attribute for a name and start behaviour. RegisterEventTypes replaces the type map,
 * which is keyed by full name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ZalmeMex.Events.Db;

namespace ZalmeMex.Events.Projections
{
    internal class EventProcessorConfiguration : IEventProcessorConfiguration
    {
        public EventProcessorConfiguration()
        {
            // defaults
            FetcherPageSize = 10;
            FetcherIntervalMin = 10.Seconds();
            AutoCreateSchema = false;
            RetryCount = 3;
            ResumeAfter = 1.Minutes();
            Logger = new NullLogger();
        }

        public IDbProvider DbProvider { get; set; }
        public IReadOnlyCollection<ProjectionEntry> Projections => _projections.Values;
        public int FetcherPageSize { get; set; }
        public TimeSpan FetcherIntervalMin { get; set; }
        public int RetryCount { get; set; }
        public TimeSpan ResumeAfter { get; set; }
        public bool AutoCreateSchema { get; set; }

        /// <summary>
        /// Keys are eventtype.fullname
        /// </summary>
        public IReadOnlyDictionary<string, Type> EventTypes { get; private set; } = new Dictionary<string, Type>();
        readonly Dictionary<Type, ProjectionEntry> _projections = new Dictionary<Type, ProjectionEntry>();
        public IEventProcessorLogger Logger { get; private set; }

        public DefaultUserIdentity DefaultIdentity { get; set; }

        public void ProjectWith(Type projectionType, Func<IProjection> projectionActivator, bool markProgressAfterEachEvent = false)
        {
            // A type may be registered only once; a second call throws before the attribute is
            // read.
            if (_projections.ContainsKey(projectionType))
            {
                throw new ArgumentException("Projection type already registered", nameof(projectionActivator));
            }

            var projectOptionsAttribute = projectionType.GetCustomAttribute<ProjectionOptionsAttribute>();
            // Without the attribute the name is null, so ProjectionEntry falls back to the type's
            // full name, and existing events are not ignored.
            _projections.Add(projectionType, new ProjectionEntry(projectionActivator, projectionType, markProgressAfterEachEvent, projectOptionsAttribute?.Name, projectOptionsAttribute?.IgnoreExistingEventsAtStart ?? false));
        }

        public void RegisterEventTypes(IEnumerable<Type> types)
        {
            // Replaces any earlier map instead of adding to it. ToDictionary throws if two types
            // share a full name.
            EventTypes = types.ToDictionary(t => t.FullName, t => t);
        }

        public void SetLogger(IEventProcessorLogger logger)
        {
            // A null logger is rejected; to keep the default do-nothing logger, don't call this
            // method.
            Logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        public void Validate()
        {
        }

        /// <summary>
        /// Default logger: every callback is empty, so logging does nothing until SetLogger
        /// replaces it.
        /// </summary>
        class NullLogger : IEventProcessorLogger
        {
            public void ProjectionError(Exception exception, Type projectionType, IEvent @event)
            {
            }

            public void ProjectionRetry(Exception exception, Type projectionType, TimeSpan nextAttemptIn)
            {
            }

            public void EventProcessed(Type projectionType, IEvent @event)
            {
            }

            public void Stopping()
            {
            }

            public void Stopped()
            {
            }

            public void PageFetched(int eventsCount)
            {
            }

            public void Starting()
            {
            }
        }
    }
}
