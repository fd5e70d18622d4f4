/*
 * Covers the host's root and ping endpoints, site creation and editing, site bank accounts,
 * licence upload and database backup. It uses the API client and, for the plain endpoints, a raw
 * HttpClient. Most tests share ApiServer.Shared and keep their data apart by giving each site a
 * random name from Unique. The licence test starts its own server, so the trial it checks belongs
 * to a fresh database. Several tests assert on the text of server errors, so changing those
 * messages breaks them.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Tests.Platform
{
    public class SiteTests
    {
        /// <summary>
        /// Appends the first eight hex digits of a new Guid to the prefix, so names from repeated
        /// runs on the shared server do not collide.
        /// </summary>
        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public async Task The_started_host_sends_its_root_to_the_api_description()
        {
            var server = await ApiServer.Shared;
            using var http = new HttpClient();

            var root = await http.GetAsync(server.Url + "/");

            Assert.True(root.IsSuccessStatusCode);
            // HttpClient follows redirects by default, so RequestMessage holds the final URI
            // reached after the root redirected. That URI must be the Swagger page.
            Assert.EndsWith("/swagger/index.html", root.RequestMessage.RequestUri.AbsolutePath);
            Assert.Contains("\"/sites/licence\"", await http.GetStringAsync(server.Url + "/swagger/v1/swagger.json"));
        }

        [Fact]
        public async Task Ping_answers_pong_with_and_without_a_database_round_trip()
        {
            var server = await ApiServer.Shared;
            using var http = new HttpClient();

            Assert.Contains("pong", await http.GetStringAsync(server.Url + "/ping"));
            // The second call adds usingDb=true so the reply also depends on a database round trip
            // succeeding.
            Assert.Contains("pong", await http.GetStringAsync(server.Url + "/ping?usingDb=true"));
        }

        [Fact]
        public async Task A_site_is_created_edited_and_given_bank_accounts()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient().ApiClientFactory;
            var sites = client.Create<ISiteClient>();
            var name = Unique("Site ");
            var id = await sites.Create(new SiteDto { Name = name, NameLine1 = name, Nip = "5260250274", Address = new AddressDto { City = "Gdańsk", Street = "Długa" } });

            // Update is sent the whole DTO read back from List, with only two fields changed. The
            // City assert below shows the unchanged fields keep their saved values.
            var site = (await sites.List()).Single(x => x.Id == id);
            site.NameLine2 = "Branch";
            site.Phone = "58 000 00 00";
            await sites.Update(id, site);
            var currency = await client.Create<ICurrencyClient>().GetDefault();
            await sites.SaveBankAccounts(id, new[]
            {
                new SiteBankAccountDto { AccountName = "Main", BankName = "Bank A", BankAccount = "11 1111", Currency = currency },
                new SiteBankAccountDto { AccountName = "Spare", BankName = "Bank B", BankAccount = "22 2222", Currency = currency },
            });

            var saved = (await sites.List()).Single(x => x.Id == id);
            Assert.Equal("Branch", saved.NameLine2);
            Assert.Equal("58 000 00 00", saved.Phone);
            Assert.Equal("Gdańsk", saved.Address.City);
            var accounts = await sites.BankAccounts(id);
            // The names are ordered so the check does not depend on the order in which
            // BankAccounts returns them.
            Assert.Equal(new[] { "Main", "Spare" }, accounts.Select(x => x.AccountName).OrderBy(x => x));
            Assert.All(accounts, x => Assert.Equal(currency.Symbol, x.Currency.Symbol));
        }

        [Fact]
        public async Task A_bank_account_without_a_number_is_refused_and_the_old_accounts_stay()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient().ApiClientFactory;
            var sites = client.Create<ISiteClient>();
            var id = await sites.Create(new SiteDto { Name = Unique("S"), NameLine1 = "S", Address = new AddressDto { City = "Łódź" } });
            var currency = await client.Create<ICurrencyClient>().GetDefault();
            await sites.SaveBankAccounts(id, new[] { new SiteBankAccountDto { AccountName = "Main", BankName = "Bank A", BankAccount = "11", Currency = currency } });

            // A list containing an account with no BankAccount number must be refused as a whole.
            // The next assert shows the earlier single account is neither replaced nor removed.
            await Assert.ThrowsAsync<WmsException>(() => sites.SaveBankAccounts(id,
                new[] { new SiteBankAccountDto { AccountName = "No number", BankName = "Bank A", Currency = currency } }));

            Assert.Equal("Main", (await sites.BankAccounts(id)).Single().AccountName);
        }

        [Fact]
        public async Task An_uploaded_file_that_is_no_signed_licence_is_refused_and_the_trial_stays()
        {
            using var server = ApiServer.Start();
            await server.Client().ApiClientFactory.Create<ISetupClient>().Setup("lic", "lic123");
            var sites = server.Client("lic", "lic123").ApiClientFactory.Create<ISiteClient>();
            await sites.Create(new SiteDto { Name = "Firma", NameLine1 = "Firma", Address = new AddressDto { City = "Opole" } });
            Assert.True((await sites.Licence()).Demo);

            // Any exception type is accepted here, because only its message text is checked below.
            var refusal = await Assert.ThrowsAnyAsync<Exception>(() => sites.SaveLicence(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }));

            Assert.Contains("End of Stream", refusal.Message);
            // After the refused upload, no site may carry the NameLine1 DEMO LICENCE.
            Assert.DoesNotContain(await sites.List(), x => x.NameLine1 == "DEMO LICENCE");
        }

        [Fact]
        public async Task Backup_is_sql_server_only_and_ends_in_the_error_of_the_connection_string()
        {
            var server = await ApiServer.Shared;
            var sites = server.AdminClient().ApiClientFactory.Create<ISiteClient>();

            // The backup must fail with the connection-string error "Keyword not supported". The
            // absence of "   at " shows the message carries no stack trace.
            var error = await Assert.ThrowsAnyAsync<Exception>(() => sites.BackupDatabase());

            Assert.Contains("Keyword not supported", error.Message);
            Assert.DoesNotContain("   at ", error.Message);
        }
    }
}
