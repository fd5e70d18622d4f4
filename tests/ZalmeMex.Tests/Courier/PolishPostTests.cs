/*
 * Drives the carrier's integration end to end through the admin API client. ConfigureAsync stores
 * the account against the carrier endpoint of the fixture's Carriers host, looks up the dispatch
 * offices for that account and saves the chosen one. Each test then ships or expects a refusal
 * through CarrierTests. Every test calls ConfigureAsync first, since all tests of the collection
 * share the fixture's server and each must set its own account.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Tests.Courier
{
    /// <summary>
    /// Poczta Polska e-Nadawca through the API against the carriers' stand-in.
    /// </summary>
    [Collection(CourierCollection.Name)]
    public class PolishPostTests
    {
        private readonly CourierFixture _fixture;
        private readonly WmsApiClient _client;
        private readonly ICourierConfigClient _configs;

        public PolishPostTests(CourierFixture fixture)
        {
            _fixture = fixture;
            _client = fixture.Server.AdminClient();
            _configs = _client.ApiClientFactory.Create<ICourierConfigClient>();
        }

        /// <summary>The stand-in's account; the dispatch office is picked from the list the carrier gives for it.</summary>
        private async Task<PolishPostConfigDto> ConfigureAsync(string password = "pp-pass")
        {
            var config = await _configs.PolishPost();
            config.AddressApi = _fixture.Carriers.Https + "/polishpost/websrv/en.php";
            config.Username = "pp-user";
            config.Password = password;
            config.DefaultDocumentConfig.ServiceType = PolishPostServiceType.Kurier24;
            // The lookup is sent with the unsaved config, so it runs with the address and login
            // just set; each entry begins with the office number.
            var offices = await _configs.PolishPostOffice(config);
            Assert.Contains("263150 UP Poznań 1", offices);
            // Takes the text before the first space: "263150 UP Poznań 1" gives 263150, the number
            // the shipment test reads back from the saved config.
            config.PostOffice = int.Parse(offices.First().Split(' ')[0]);
            await _configs.UpdatePolishPost(config);
            return config;
        }

        [Fact]
        public async Task Polish_post_account_shipment_label_and_status()
        {
            var config = await ConfigureAsync();
            Assert.Equal(263150, (await _configs.PolishPost()).PostOffice);

            // The document's tracking number is the envelope the two parcels were sent in.
            var document = await CarrierTests.ShipAsync(_fixture, CourierTypeEnum.PolishPost, parcelNumbers: 1, customSettingJson: JsonConvert.SerializeObject(config.DefaultDocumentConfig));

            var courier = _client.ApiClientFactory.Create<ICourierClient>();
            var text = CourierData.Text(await courier.Label(document.Id));
            var packages = await courier.Packages(document.Id);
            // The two tracking numbers must differ, and each must appear on the label text as
            // "Parcel: " followed by the number.
            Assert.Equal(2, packages.Select(x => x.TrackingNumber).Distinct().Count());
            Assert.All(packages, package => Assert.Contains("Parcel: " + package.TrackingNumber, text));
        }

        [Fact]
        public async Task Polish_post_refuses_a_wrong_password_and_nothing_is_registered()
        {
            // ConfigureAsync asserts on the office list, so it runs with the good password, and
            // the wrong one is saved only afterwards.
            var config = await ConfigureAsync();
            config.Password = "wrong";
            await _configs.UpdatePolishPost(config);
            // The carrier's refusal reaches the user as the API's system error.
            var error = await CarrierTests.RefusedAsync<Exception>(_client, CourierTypeEnum.PolishPost, JsonConvert.SerializeObject(config.DefaultDocumentConfig));
            Assert.Contains("nieprawidłowy login lub hasło", error.Message);
        }
    }
}
