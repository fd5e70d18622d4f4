/*
 * Checks the carrier's integration end to end through the admin API. ConfigureAsync saves the
 * login, goods description and endpoint on the fixture's Carriers host, then writes the sender's
 * loading address as database settings, and each test ships or expects a refusal through
 * CarrierTests. Both tests call ConfigureAsync first, so each runs with an account it has just
 * set.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Settings;

namespace ZalmeMex.Tests.Courier
{
    /// <summary>
    /// Suus (Rohlig Suus) through the API against the carriers' stand-in.
    /// </summary>
    [Collection(CourierCollection.Name)]
    public class SuusTests
    {
        private readonly CourierFixture _fixture;
        private readonly WmsApiClient _client;
        private readonly ICourierConfigClient _configs;

        public SuusTests(CourierFixture fixture)
        {
            _fixture = fixture;
            _client = fixture.Server.AdminClient();
            _configs = _client.ApiClientFactory.Create<ICourierConfigClient>();
        }

        /// <summary>The stand-in's account and the loading address the orders are sent from.</summary>
        private async Task ConfigureAsync(string password = "suus-pass")
        {
            // The stored config is read first and only the fields below are overwritten, so any
            // setting not touched here keeps its stored value.
            var config = await _configs.suus();
            config.AddressApi = _fixture.Carriers.Https + "/suus/webservice.php/project/Service";
            config.Login = "suus-user";
            config.Password = password;
            config.DescriptionGoods = "Części";
            await _configs.UpdateSuus(config);
            // The loading address lives in database settings rather than in the carrier config, so
            // it is written in a separate call after UpdateSuus.
            await CourierData.SetDbSettingsAsync(_client, new Dictionary<DbSettingEnum, string>
            {
                [DbSettingEnum.SuusSenderName] = "Magazyn Nadawca Sp. z o.o.",
                [DbSettingEnum.SuusSenderStreet] = "Magazynowa 1",
                [DbSettingEnum.SuusSenderPostalCode] = "60 001",
                [DbSettingEnum.SuusSenderCity] = "Poznań",
                [DbSettingEnum.SuusSenderPhoneNumber] = "221234567",
                [DbSettingEnum.SuusSenderContactPerson] = "Anna Nowak",
            });
        }

        [Fact]
        public async Task Suus_account_shipment_label_and_status()
        {
            await ConfigureAsync();
            Assert.Equal("suus-user", (await _configs.suus()).Login);

            // An order of two packages has one shipment number, and its status is the document's.
            var document = await CarrierTests.ShipAsync(_fixture, CourierTypeEnum.Suus, parcelNumbers: 1, packageStatuses: false);

            // Compared whole: package statuses are off for this shipment, so the document carries
            // the order's single status text.
            Assert.Equal("Zlecenie przyjęte", document.Statuses);
        }

        [Fact]
        public async Task Suus_refuses_a_wrong_password_and_nothing_is_registered()
        {
            await ConfigureAsync("wrong");
            // The refusal is expected as WmsException, and its message must carry the carrier's
            // own wording.
            var error = await CarrierTests.RefusedAsync<WmsException>(_client, CourierTypeEnum.Suus);
            Assert.Contains("Nieprawidłowy login lub hasło", error.Message);
        }
    }
}
