/*
 * Immutable description of one registered projection: how to create instances, its type, its name,
 * and its progress and start options.
 */
using System;

namespace ZalmeMex.Events.Projections
{
    public readonly struct ProjectionEntry
    {
        public ProjectionEntry(Func<IProjection> instanceActivator, Type projectionType, bool markProgressAfterEachEvent, string name, bool ignoreExistingEventsAtStart)
        {
            InstanceActivator = instanceActivator;
            ProjectionType = projectionType;
            MarkProgressAfterEachEvent = markProgressAfterEachEvent;
            // A null or empty name falls back to the type's full name; for example, a projection
            // with no attribute name gets its namespace-qualified class name.
            Name = string.IsNullOrEmpty(name) ? projectionType.FullName : name;
            IgnoreExistingEventsAtStart = ignoreExistingEventsAtStart;
        }

        /// <summary>
        /// Calls the activator on every use, so the activator decides whether instances are shared.
        /// </summary>
        public IProjection GetInstance() => InstanceActivator();
        public Func<IProjection> InstanceActivator { get; }
        public Type ProjectionType { get; }
        public bool MarkProgressAfterEachEvent { get; }
        public bool IgnoreExistingEventsAtStart { get; }
        public string Name { get; }
    }
}
