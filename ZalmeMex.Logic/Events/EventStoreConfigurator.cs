/*
 * Wires the event store and the event processor into an Autofac container, building each one once
 * and registering it as a singleton. ConfigureClient builds a store that leaves the database
 * schema untouched. Configure builds a store that creates and updates the schema, then scans
 * assemblies for concrete event and projection types. It hands those types to a polling processor
 * that runs each projection through a lifetime-scoped activator. Both paths choose the database
 * from the same provider string.
 */
using Autofac;
using Autofac.Builder;
using Humanizer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ZalmeMex.Events;
using ZalmeMex.Events.Db;
using ZalmeMex.Events.Projections;
using ZalmeMex.Events.Store;
using ZalmeMex.Logic.Events.Users;

namespace ZalmeMex.Logic.Events
{
    public class EventStoreConfigurator
    {
        /// <summary>
        /// Returns every type in the assembly, or, when some types fail to load, only the ones that
        /// did load. ReflectionTypeLoadException leaves null slots for the failures, and these are
        /// filtered out so callers never see null.
        /// </summary>
        public IEnumerable<Type> GetLoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types
                    .Where(t => t != null);
            }
        }

        /// <summary>
        /// PostgreSQL when the Database:Provider setting says so, otherwise SQL Server.
        /// </summary>
        private static IDbProvider CreateDbProvider(string eventConnString, string databaseProvider)
        {
            // The match ignores case, so "postgresql" also selects PostgreSQL. A null or any other
            // value falls through to SQL Server.
            if (string.Equals(databaseProvider, "PostgreSQL", StringComparison.OrdinalIgnoreCase))
            {
                return new PostgreSqlDbProvider(eventConnString);
            }
            return new SqlServerDbProvider(eventConnString);
        }

        public void ConfigureClient(ContainerBuilder builder, string eventConnString, string databaseProvider = null)
        {
            // Schema creation and update are both off here, so this store relies on a schema that
            // already exists in the database.
            var eventStore = EventStore.Build(
               configuration =>
               {
                   configuration.DbProvider = CreateDbProvider(eventConnString, databaseProvider);
                   configuration.CreateSchema = false;
                   configuration.UpdateSchema = false;

               });

            builder
               .Register<IEventStore>(x =>
               {
                   return eventStore;
               })
               .As<IEventStore>()
               .SingleInstance();
        }

        public void Configure(ContainerBuilder builder, Func<ILifetimeScope> getLifetimeScope, string eventConnString, IEventProcessorLogger eventLogger, EventProcessorSettings eventProcessorSettings = null, string databaseProvider = null)
        {
            // The async build is blocked on here so the finished store can be registered as a
            // plain instance. Because CreateSchema and UpdateSchema are on, building it may change
            // the database schema.
            var eventStore = EventStore.BuildAsync(
               configuration =>
               {
                   configuration.DbProvider = CreateDbProvider(eventConnString, databaseProvider);

                   configuration.CreateSchema = true;
                   configuration.UpdateSchema = true;
               }).ConfigureAwait(false)
               .GetAwaiter()
               .GetResult();

            builder
               .Register<IEventStore>(x =>
               {
                   return eventStore;
               })
               .As<IEventStore>()
               .SingleInstance();

            // Registers every IProjection class of that assembly in the container as itself.
            builder.RegisterAssemblyTypes(typeof(UserAuthenticatedProjection).GetTypeInfo().Assembly)
            .Where(x => typeof(IProjection).IsAssignableFrom(x));

            var eventType = typeof(IWmsEvent);
            // Only concrete IWmsEvent implementations are taken, and they are registered with the
            // processor below.
            var eventTypes = GetLoadableTypes(typeof(UserAuthenticatedEvent).GetTypeInfo().Assembly)
                .Where(p => eventType.IsAssignableFrom(p) && !p.IsInterface);

            var projectionType = typeof(IProjection);
            // Interfaces, generic types and the scoping wrapper itself are excluded, which leaves
            // only projection classes that can be instantiated directly.
            var projectionTypes = GetLoadableTypes(typeof(UserAuthenticatedProjection).GetTypeInfo().Assembly)
                .Where(x => x != typeof(ScopedProjectionActivatorFactory.ScopingProjectionWrapper) && projectionType.IsAssignableFrom(x) && !x.IsInterface && !x.IsGenericType);

            var eventsProcessor = EventProcessor.Build(configuration =>
            {
                // The store and the processor each get their own provider instance, built from the
                // same connection string and provider name.
                configuration.DbProvider = CreateDbProvider(eventConnString, databaseProvider);

                configuration.RegisterEventTypes(eventTypes);

                // Pages of 10 events, with polls at least 5 s apart. An event is retried 3 times; a
                // projection whose page or position fails resumes 30 s later.
                configuration.FetcherPageSize = 10;
                configuration.FetcherIntervalMin = 5.Seconds();

                configuration.RetryCount = 3;

                // Stays null when no settings are passed.
                configuration.DefaultIdentity = eventProcessorSettings?.DefaultIdentity;

                configuration.ResumeAfter = 30.Seconds();

                configuration.SetLogger(eventLogger);

                // Each projection type gets an activator bound to getLifetimeScope, which is
                // passed as a function rather than as a scope.
                foreach (var type in projectionTypes)
                {
                    configuration.ProjectWith(type, ScopedProjectionActivatorFactory
                                .CreateActivator(getLifetimeScope, type), true);
                }
            });

            builder
                .Register<IEventProcessor>(x =>
                {
                    return eventsProcessor;
                })
                .As<IEventProcessor>()
                .SingleInstance();
        }
    }
}
