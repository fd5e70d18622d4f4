using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Settings;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Tests.Ecommerce
{
    [Collection(EcommerceCollection.Name)]
    public class AllegroTests
    {
        private readonly EcommerceFixture _fixture;

        public AllegroTests(EcommerceFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>Points the Allegro addresses (seeded with the real services at setup) at the stand-in.</summary>
        private Task UseStandInAsync() => _fixture.Client.ApiClientFactory.Create<ISettingClient>().SaveDbSettings(new List<DbSettingDto>
        {
            new DbSettingDto { Name = DbSettingEnum.AllegroUrlAuthentication, Value = _fixture.Shops.Url + "/allegro/auth" },
            new DbSettingDto { Name = DbSettingEnum.AllegroApiHostToken, Value = _fixture.Shops.Url + "/allegro/auth" },
            new DbSettingDto { Name = DbSettingEnum.AllegroBaseUrl, Value = _fixture.Shops.Url + "/allegro/api" },
            new DbSettingDto { Name = DbSettingEnum.AllegroUrl, Value = _fixture.Shops.Url + "/allegro/api" },
        });

        [Fact]
        public async Task ECO11_allegro_connections_are_saved_and_authorized_by_the_device_flow()
        {
            var ecommerce = _fixture.Client.ApiClientFactory.Create<IEcommerceClient>();
            await UseStandInAsync();
            await ecommerce.UpdateAllegroConfig(new[] { new AllegroConfigDto { Name = "eco11-a" }, new AllegroConfigDto { Name = "eco11-b" } });
            Assert.Equal(new[] { "eco11-a", "eco11-b" }, (await ecommerce.AllegroConfigs()).Select(x => x.Name).OrderBy(x => x));

            var device = await ecommerce.AllegroAuthenticate();
            Assert.False(string.IsNullOrEmpty(device.DriveId));
            var pending = await ecommerce.AllegroCheckedAuthenticate(device);
            Assert.Equal(device.DriveId, pending.DriveId);
            Assert.Null(pending.Token);

            using (var http = new HttpClient())
                (await http.GetAsync(device.UrlVerification)).EnsureSuccessStatusCode();
            var authorized = await ecommerce.AllegroCheckedAuthenticate(device);

            Assert.False(string.IsNullOrEmpty(authorized.Token));
            Assert.False(string.IsNullOrEmpty(authorized.TokenRefresh));
            Assert.Null(authorized.DriveId);
        }

        [Fact]
        public async Task ECO12_the_worker_downloads_allegro_orders()
        {
            var ecommerce = _fixture.Client.ApiClientFactory.Create<IEcommerceClient>();
            await UseStandInAsync();
            var device = await ecommerce.AllegroAuthenticate();
            using (var http = new HttpClient())
                (await http.GetAsync(device.UrlVerification)).EnsureSuccessStatusCode();
            var name = "eco12-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            await ecommerce.UpdateAllegroConfig(new[] { new AllegroConfigDto { Name = name, AllegroConfigAuthorization = await ecommerce.AllegroCheckedAuthenticate(device) } });
            foreach (var id in new[] { name + "-1", name + "-2" })
            {
                var address = $"\"firstName\":\"Jan\",\"lastName\":\"{id}\",\"city\":\"Warszawa\",\"countryCode\":\"PL\",\"street\":\"Prosta 1\",\"phoneNumber\":\"500100200\"";
                await _fixture.Shops.PutAsync("allegro", "checkout-forms", $"{{\"id\":\"{id}\",\"status\":\"READY_FOR_PROCESSING\",\"updatedAt\":\"{DateTime.UtcNow:o}\",\"messageToSeller\":\"\",\"payment\":{{\"type\":\"ONLINE\"}}," +
                    $"\"buyer\":{{\"email\":\"{id}@example.test\",\"login\":\"{id}\",{address},\"address\":{{\"street\":\"Prosta 1\",\"city\":\"Warszawa\",\"postCode\":\"00-001\",\"countryCode\":\"PL\"}}}}," +
                    $"\"delivery\":{{\"method\":{{\"name\":\"Kurier\"}},\"address\":{{{address},\"zipCode\":\"00-001\"}}}},\"summary\":{{\"totalToPay\":{{\"amount\":\"24.60\",\"currency\":\"PLN\"}}}},\"lineItems\":[]}}");
            }

            var config = new WorkerConfigDto();
            config.AllegroWorkerConfigList.Add(new WorkerConfigAllegroDto { Name = name, DownloadOrders = true });
            await _fixture.RunWorkerUntilAsync(config, async () => (await _fixture.OrdersFromAsync(name)).Count == 2);

            Assert.Equal(new[] { name + "-1", name + "-2" }, (await _fixture.OrdersFromAsync(name)).Select(x => x.ExternalOrder));
        }

        [Fact]
        public async Task ECO11_an_unknown_device_code_ends_the_authorization()
        {
            await UseStandInAsync();
            var result = await _fixture.Client.ApiClientFactory.Create<IEcommerceClient>().AllegroCheckedAuthenticate(new AllegroConfigAuthorizationDto { DriveId = "unknown", UrlVerification = "x" });

            Assert.Null(result.DriveId);
            Assert.Null(result.UrlVerification);
            Assert.Null(result.Token);
        }
    }
}
