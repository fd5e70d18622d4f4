/*
 * Tests the raw SQL endpoint, saved user queries, and the synchronisation of predefined queries
 * from a vendor template server. Execute returns JSON text, which a test turns into a list of
 * column-to-value dictionaries. The synchronisation test starts its own API host, pointed at
 * TemplateServerStandIn through its ApiEnvironment, and runs setup. It then disposes that server
 * to show the stored queries outlive it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.ReportService;
using ZalmeMex.Tests.Reports;

namespace ZalmeMex.Tests.Platform
{
    public class SqlTests
    {
        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public async Task A_select_sent_as_the_body_comes_back_as_rows()
        {
            var server = await ApiServer.Shared;
            var sql = server.AdminClient().ApiClientFactory.Create<ISqlClient>();

            // Only one of the two logins exists, so exactly one row with a single column must come
            // back.
            var json = await sql.Execute("SELECT Login FROM Users WHERE Login = 'admin' OR Login = 'nobody'");

            var rows = JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(json);
            Assert.Equal(ApiServer.AdminLogin, rows.Single().Values.Single());
        }

        [Fact]
        public async Task Anything_but_a_select_is_blocked()
        {
            var server = await ApiServer.Shared;
            var sql = server.AdminClient().ApiClientFactory.Create<ISqlClient>();

            // The DELETE must be refused. The next line shows the Users table still holds the
            // admin row.
            await Assert.ThrowsAsync<WmsException>(() => sql.Execute("DELETE FROM Users"));

            Assert.Contains(ApiServer.AdminLogin, await sql.Execute("SELECT Login FROM Users"));
        }

        [Fact]
        public async Task User_queries_are_saved_under_unique_references_and_deleted()
        {
            var server = await ApiServer.Shared;
            var sql = server.AdminClient().ApiClientFactory.Create<ISqlClient>();
            var reference = Unique("Q");

            var first = await sql.CreateUserQuery(new DatabaseQueryDto { Reference = reference, Name = "Users", Query = "SELECT Login FROM Users" });
            // Both queries use the same reference, so the second is stored under reference plus
            // "1". For example, Q1a2b3c4d becomes Q1a2b3c4d1. Deleting the first leaves only that
            // suffixed one for the StartsWith search.
            var second = await sql.CreateUserQuery(new DatabaseQueryDto { Reference = reference, Name = "Sites", Query = "SELECT Name FROM Sites" });
            await sql.DeleteUserQuery(first);

            var saved = (await sql.UserQueries()).Where(x => x.Reference.StartsWith(reference)).ToList();
            Assert.Equal(second, saved.Single().Id);
            Assert.Equal(reference + "1", saved.Single().Reference);
        }

        [Fact]
        public async Task Predefined_queries_are_synchronised_from_the_vendor_server_once()
        {
            using var vendor = new TemplateServerStandIn();
            using var server = ApiServer.Start(vendor.ApiEnvironment);
            await server.Client().ApiClientFactory.Create<ISetupClient>().Setup(ApiServer.AdminLogin, ApiServer.AdminPassword);
            var sql = server.AdminClient().ApiClientFactory.Create<ISqlClient>();

            // Synchronising twice must not duplicate anything: afterwards the list holds exactly
            // the two queries.
            await sql.SynchronizePredefinedQueries("pl");
            await sql.SynchronizePredefinedQueries("pl");

            var queries = (await sql.PredefinedQueries()).OrderBy(q => q.Reference).ToList();
            Assert.Equal(new[] { ("SITES", "Sites", "SELECT Name FROM Sites"), ("USERS", "Users", "SELECT Login FROM Users") }, queries.Select(q => (q.Reference, q.Name, q.Query)));
            // After ordering by Reference, queries[1] is the USERS query, which runs against the
            // local database and returns the admin login.
            Assert.Contains(ApiServer.AdminLogin, await sql.Execute(queries[1].Query));

            // With the vendor server gone, a further synchronisation must still complete and leave
            // the two stored queries in place.
            vendor.Dispose();
            await sql.SynchronizePredefinedQueries("pl");
            Assert.Equal(2, (await sql.PredefinedQueries()).Count);
        }
    }
}
