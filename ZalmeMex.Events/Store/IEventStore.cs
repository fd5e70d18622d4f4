using System;

namespace ZalmeMex.Events.Store
{
    public interface IEventStore
    {
        /// <summary>
        /// Opens a scope that collects events until it is submitted; with a correlation id every
        /// event appended in it carries that id.
        /// </summary>
        IEventStoreScope CreateScope(Guid? correlationId = null);
    }
}
