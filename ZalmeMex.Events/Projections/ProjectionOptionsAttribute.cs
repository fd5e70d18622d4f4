/*
 * Class attribute read at registration that can override the projection name and skip events
 * already in the store.
 */
using System;

namespace ZalmeMex.Events.Projections
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ProjectionOptionsAttribute : Attribute
    {
        public string Name { get; set; }

        public bool IgnoreExistingEventsAtStart { get; set; }
    }
}
