using System;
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
    /// Geis through the API against the carriers' stand-in.
    /// </summary>
    [Collection(CourierCollection.Name)]
    public class GeisTests
    {
        private readonly CourierFixture _fixture;
        private readonly WmsApiClient _client;
        private readonly ICourierConfigClient _configs;

        public GeisTests(CourierFixture fixture)
        {
            _fixture = fixture;
            _client = fixture.Server.AdminClient();
            _configs = _client.ApiClientFactory.Create<ICourierConfigClient>();
        }

        private async Task<GeisConfigDto> ConfigureAsync(string password = "geis-pass")
        {
            var config = await _configs.Geis();
            config.ServiceUrl = _fixture.Carriers.Https + "/geis/GService.svc";
            config.CustomerCode = "geis-customer";
            config.Password = password;
            config.EmailCommunication = "wysylka@example.com";
            await _configs.UpdateGeis(config);
            return config;
        }

        [Fact]
        public async Task Geis_account_shipment_label_and_status()
        {
            var config = await ConfigureAsync();
            Assert.Equal("geis-customer", (await _configs.Geis()).CustomerCode);
            Assert.Contains("EP", (await _configs.GeisWrapList(config)).Keys);
            // Cash on delivery is taken from the document, not offered as an additional service.
            var services = await _configs.GeisAdditionalServices(GeisService.Parcel, "PL");
            Assert.Contains("22-SAT", services.Keys);
            Assert.DoesNotContain("2-COD", services.Keys);

            // A parcel shipment of two packages: a number for the first and one for the merged second.
            var document = await CarrierTests.ShipAsync(_fixture, CourierTypeEnum.Geis, customSettingJson: JsonConvert.SerializeObject(config.DefaultDocumentConfig));

            Assert.Equal("10 10", document.Statuses.Trim());
        }

        [Fact]
        public async Task Geis_refuses_a_wrong_password_and_nothing_is_registered()
        {
            var config = await ConfigureAsync("wrong");
            Assert.Empty(await _configs.GeisWrapList(config));
            // The carrier's refusal reaches the user as the API's system error.
            var error = await CarrierTests.RefusedAsync<Exception>(_client, CourierTypeEnum.Geis, JsonConvert.SerializeObject(config.DefaultDocumentConfig));
            Assert.Contains("Invalid customer code or password", error.Message);
        }
    }
}
