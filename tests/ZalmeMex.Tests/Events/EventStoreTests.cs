/*
 * Checks the event store end to end against a fresh PostgreSQL database: events appended in a
 * scope are stored only after Submit, are read back in version order, and are projected exactly
 * once across separate processor runs. SeenProjection records every projected name in a static
 * list. Because that list is static, it gathers the results of both processors built by Processor.
 * The second run adds only the event appended after the first run, so the first run's stored
 * position must have been honoured.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Events;
using ZalmeMex.Events.Db;
using ZalmeMex.Events.Projections;
using ZalmeMex.Events.Store;

namespace ZalmeMex.Tests.Events
{
    public class EventStoreTests
    {
        public class ItemCreated
        {
            public ItemCreated(long id, string name) { Id = id; Name = name; }
            public long Id { get; set; }
            public string Name { get; set; }
        }

        public class SeenProjection : Projection<ItemCreated>
        {
            /// <summary>
            /// Static so that both processor instances, each with its own projection object, write
            /// into one list. It is locked because ApplyEvent may be called from a thread other
            /// than the test's.
            /// </summary>
            public static readonly List<string> Seen = new List<string>();

            protected override Task ApplyEvent(Event<ItemCreated> e, CancellationToken token)
            {
                lock (Seen) Seen.Add(e.Data.Name);
                return Task.CompletedTask;
            }
        }

        /// <summary>
        /// Builds a new processor on the same database on every call. Any progress carried from one
        /// run to the next therefore comes from the projection positions stored in the database.
        /// The 100 ms fetch interval keeps RunUntilNoNewEventsAvailable from waiting long between
        /// polls.
        /// </summary>
        private static IEventProcessor Processor(IDbProvider db) => EventProcessor.Build(c =>
        {
            c.DbProvider = db;
            c.RegisterEventTypes(new[] { typeof(ItemCreated) });
            c.FetcherIntervalMin = TimeSpan.FromMilliseconds(100);
            c.ProjectWith(typeof(SeenProjection), () => new SeenProjection(), true);
        });

        [Fact]
        public async Task Appended_events_are_read_in_order_and_projected_once()
        {
            var db = new PostgreSqlDbProvider(PostgresCluster.CreateDatabase());
            var store = await EventStore.BuildAsync(c => { c.DbProvider = db; c.CreateSchema = true; c.UpdateSchema = true; });
            var stream = Guid.NewGuid();
            using (var scope = store.CreateScope())
            {
                scope.AppendEvents(stream, new ItemCreated(1, "one"), new ItemCreated(2, "two"));
                await scope.Submit();
            }
            // This scope is disposed without Submit, so the "not submitted" event must not be
            // stored; the read below expects versions 1 and 2 only.
            using (var scope = store.CreateScope())
                scope.AppendEvents(stream, new ItemCreated(3, "not submitted"));

            // Reads up to 10 rows from sequence 0, limited to ItemCreated, and turns the second
            // row back into a typed event to check its payload.
            var rows = await db.GetEvents(new EventRowCriteria(0, 10, new[] { typeof(ItemCreated).FullName }), CancellationToken.None);
            Assert.Equal(new[] { 1, 2 }, rows.Select(r => r.Version));
            Assert.Equal("two", ((Event<ItemCreated>)rows[1].ToEvent(typeof(ItemCreated))).Data.Name);

            // The first run projects "one" and "two". The second run, after "four" is appended,
            // must add only "four", giving exactly one, two, four in the static list.
            await Processor(db).RunUntilNoNewEventsAvailable();
            using (var scope = store.CreateScope())
            {
                scope.AppendEvents(stream, new ItemCreated(4, "four"));
                await scope.Submit();
            }
            await Processor(db).RunUntilNoNewEventsAvailable();

            Assert.Equal(new[] { "one", "two", "four" }, SeenProjection.Seen);
            var positions = await db.GetProjectionPositions();
            // The stored position for the projection is expected to be one past the sequence id of
            // the row holding "two".
            Assert.Equal(rows[1].SequenceId + 1, positions[typeof(SeenProjection).FullName]);
        }
    }
}
