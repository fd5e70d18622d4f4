/*
 * Holds the default user identity that is passed to the event processor when it is built.
 */
using ZalmeMex.Events.Projections;

namespace ZalmeMex.Logic.Events
{
    public class EventProcessorSettings
    {
        public DefaultUserIdentity DefaultIdentity { get; set; }

    }
}
