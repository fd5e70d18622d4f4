/*
 * Entry point for writing events: it holds a database provider and hands out scopes that collect
 * and submit events. BuildAsync and Build both run the caller's configuration action and validate
 * it. When the flags are set, they then create the schema and then update it, in that order. Build
 * blocks on those calls, while BuildAsync awaits them.
 */
using System.Threading.Tasks;
using ZalmeMex.Events.Db;

namespace ZalmeMex.Events.Store
{
    public class EventStore : IEventStore
    {
        private readonly IDbProvider _dbProvider;

        public EventStore(IDbProvider dbProvider)
        {
            _dbProvider = dbProvider;
        }

        /// <summary>
        /// Each call creates a new scope, which pushes itself onto the ambient scope stack. A null
        /// correlation id makes appends use the current operation context instead.
        /// </summary>
        public IEventStoreScope CreateScope(System.Guid? correlationId = null)
        {
            return new EventStoreScope(_dbProvider, correlationId);
        }

        public static async Task<IEventStore> BuildAsync(System.Action<IEventStoreConfiguration> action)
        {
            var configuration = new EventStoreConfiguration();
            action(configuration);
            configuration.Validate();

            var eventStore = new EventStore(configuration.DbProvider);

            if (configuration.CreateSchema)
            {
                await configuration.DbProvider.CreateSchema();
            }
            if (configuration.UpdateSchema)
            {
                await configuration.DbProvider.UpdateSchema();
            }

            return eventStore;
        }

        public static IEventStore Build(System.Action<IEventStoreConfiguration> action)
        {
            var configuration = new EventStoreConfiguration();
            action(configuration);
            configuration.Validate();

            var eventStore = new EventStore(configuration.DbProvider);

            if (configuration.CreateSchema)
            {
                // Blocks the calling thread until schema creation completes.
                configuration.DbProvider.CreateSchema()
                    .ConfigureAwait(false)
                    .GetAwaiter()
                    .GetResult();
            }
            if (configuration.UpdateSchema)
            {
                configuration.DbProvider.UpdateSchema()
                    .ConfigureAwait(false)
                    .GetAwaiter()
                    .GetResult();
            }

            return eventStore;
        }
    }
}
