using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.ReportService;

namespace ZalmeMex.Tests.Platform
{
    public class SqlTests
    {
        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public async Task P18_a_select_sent_as_the_body_comes_back_as_rows()
        {
            var server = await ApiServer.Shared;
            var sql = server.AdminClient().ApiClientFactory.Create<ISqlClient>();

            var json = await sql.Execute("SELECT Login FROM Users WHERE Login = 'admin' OR Login = 'nobody'");

            var rows = JsonConvert.DeserializeObject<List<Dictionary<string, string>>>(json);
            Assert.Equal(ApiServer.AdminLogin, rows.Single().Values.Single());
        }

        [Fact]
        public async Task P18_anything_but_a_select_is_blocked()
        {
            var server = await ApiServer.Shared;
            var sql = server.AdminClient().ApiClientFactory.Create<ISqlClient>();

            await Assert.ThrowsAsync<WmsException>(() => sql.Execute("DELETE FROM Users"));

            Assert.Contains(ApiServer.AdminLogin, await sql.Execute("SELECT Login FROM Users"));
        }

        [Fact]
        public async Task P18_user_queries_are_saved_under_unique_references_and_deleted()
        {
            var server = await ApiServer.Shared;
            var sql = server.AdminClient().ApiClientFactory.Create<ISqlClient>();
            var reference = Unique("Q");

            var first = await sql.CreateUserQuery(new DatabaseQueryDto { Reference = reference, Name = "Users", Query = "SELECT Login FROM Users" });
            var second = await sql.CreateUserQuery(new DatabaseQueryDto { Reference = reference, Name = "Sites", Query = "SELECT Name FROM Sites" });
            await sql.DeleteUserQuery(first);

            var saved = (await sql.UserQueries()).Where(x => x.Reference.StartsWith(reference)).ToList();
            Assert.Equal(second, saved.Single().Id);
            Assert.Equal(reference + "1", saved.Single().Reference);
        }

        [Fact]
        public async Task P18_predefined_queries_without_the_vendor_server_stay_empty()
        {
            var server = await ApiServer.Shared;
            var sql = server.AdminClient().ApiClientFactory.Create<ISqlClient>();

            await sql.SynchronizePredefinedQueries("pl");

            Assert.Empty(await sql.PredefinedQueries());
        }
    }
}
