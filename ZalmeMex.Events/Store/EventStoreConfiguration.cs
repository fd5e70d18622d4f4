/*
 * Settings for building an event store: the database provider, whether to create or update the
 * schema, and a logger that defaults to the do-nothing NullLogger.
 */
using ZalmeMex.Events.Db;

namespace ZalmeMex.Events.Store
{
    public class EventStoreConfiguration : IEventStoreConfiguration
    {
        public IDbProvider DbProvider { get; set; }
        public bool CreateSchema { get; set; }
        public bool UpdateSchema { get; set; }

        /// <summary>
        /// Event store logger.
        /// </summary>
        public IEventStoreLogger Logger { get; set; } = new NullLogger();

        public void Validate()
        {
        }
    }
}
