/*
 * Exercises the Allegro connection through the API: saving connections, the device-code
 * authorization, and the worker's order download, all against the shop service at
 * _fixture.Shops.Url. Every test first calls UseStandInAsync, which rewrites the five Allegro
 * address settings so the API's requests reach that service. Test data carries the "eco11"/"eco12"
 * names and the stock prefix because the fixture's API server and shop service are shared with the
 * other e-commerce classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Settings;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Tests.Ecommerce
{
    /// <summary>
    /// Joining EcommerceCollection gives this class the shared EcommerceFixture, and xUnit runs the
    /// classes of one collection one at a time. This matters because there is one worker
    /// configuration per database.
    /// </summary>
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
            new DbSettingDto { Name = DbSettingEnum.AllegroApiHost, Value = _fixture.Shops.Url + "/allegro/api" },
        });

        [Fact]
        public async Task Allegro_connections_are_saved_and_authorized_by_the_device_flow()
        {
            var ecommerce = _fixture.Client.ApiClientFactory.Create<IEcommerceClient>();
            await UseStandInAsync();
            await ecommerce.UpdateAllegroConfig(new[] { new AllegroConfigDto { Name = "eco11-a" }, new AllegroConfigDto { Name = "eco11-b" } });
            // The saved names are sorted before comparing, so the test does not depend on the
            // order in which AllegroConfigs returns them.
            Assert.Equal(new[] { "eco11-a", "eco11-b" }, (await ecommerce.AllegroConfigs()).Select(x => x.Name).OrderBy(x => x));

            var device = await ecommerce.AllegroAuthenticate();
            Assert.False(string.IsNullOrEmpty(device.DriveId));
            // Before the verification URL is opened, the check reports a pending authorization:
            // the same DriveId and no token yet.
            var pending = await ecommerce.AllegroCheckedAuthenticate(device);
            Assert.Equal(device.DriveId, pending.DriveId);
            Assert.Null(pending.Token);

            // Opening the verification URL is what lets the next check succeed. After it, the
            // check returns the access and refresh tokens and clears DriveId, which ends the
            // device flow.
            using (var http = new HttpClient())
                (await http.GetAsync(device.UrlVerification)).EnsureSuccessStatusCode();
            var authorized = await ecommerce.AllegroCheckedAuthenticate(device);

            Assert.False(string.IsNullOrEmpty(authorized.Token));
            Assert.False(string.IsNullOrEmpty(authorized.TokenRefresh));
            Assert.Null(authorized.DriveId);
        }

        [Fact]
        public async Task The_worker_downloads_allegro_orders()
        {
            var ecommerce = _fixture.Client.ApiClientFactory.Create<IEcommerceClient>();
            await UseStandInAsync();
            var device = await ecommerce.AllegroAuthenticate();
            using (var http = new HttpClient())
                (await http.GetAsync(device.UrlVerification)).EnsureSuccessStatusCode();
            var stock = await _fixture.ShopStockAsync();
            var name = "eco12-" + stock.Prefix;
            // The connection is saved with the authorization obtained after verification, so the
            // worker calls the order endpoints with its token.
            await ecommerce.UpdateAllegroConfig(new[] { new AllegroConfigDto { Name = name, AllegroConfigAuthorization = await ecommerce.AllegroCheckedAuthenticate(device) } });
            // Each material's e-commerce number is the connection name plus M1 or M2. That is the
            // offer id the checkout forms below give their line items, and it is how order lines
            // find their materials.
            foreach (var (material, i) in new[] { ("M1", 0), ("M2", 1) })
                await _fixture.Client.ApiClientFactory.Create<IMaterialEcommerceClient>().Save(new MaterialEcommerceDto { Material = new MaterialDto { Id = stock.MaterialIds[i] }, EcommerceNumber = name + material });
            // Maps the delivery method name "Kurier", which the forms use in delivery.method, to a
            // delivery service under source number 11.
            await _fixture.CourierMappingAsync(stock, 11, "Kurier");
            foreach (var (id, lines) in new[] { (name + "-1", new[] { ("M1", 2, "5.00"), ("M2", 1, "8.00") }), (name + "-2", new[] { ("M1", 3, "5.00") }) })
            {
                // The same address fields go into the buyer object and the delivery address, with
                // the order id as the last name.
                var address = $"\"firstName\":\"Jan\",\"lastName\":\"{id}\",\"city\":\"Warszawa\",\"countryCode\":\"PL\",\"street\":\"Prosta 1\",\"phoneNumber\":\"500100200\"";
                var items = string.Join(",", lines.Select(x => $"{{\"id\":\"{id}{x.Item1}\",\"offer\":{{\"id\":\"{name}{x.Item1}\"}},\"quantity\":{x.Item2},\"price\":{{\"amount\":\"{x.Item3}\",\"currency\":\"PLN\"}}}}"));
                // Stores each order on the shop service as a checkout form ready for processing,
                // with a gross delivery cost of 12.30 and one line item per tuple. For example,
                // ("M1", 2, "5.00") becomes offer name+"M1", quantity 2, amount 5.00 PLN.
                await _fixture.Shops.PutAsync("allegro", "checkout-forms", $"{{\"id\":\"{id}\",\"status\":\"READY_FOR_PROCESSING\",\"updatedAt\":\"{DateTime.UtcNow:o}\",\"messageToSeller\":\"\",\"payment\":{{\"type\":\"ONLINE\"}}," +
                    $"\"buyer\":{{\"email\":\"{id}@example.test\",\"login\":\"{id}\",{address},\"address\":{{\"street\":\"Prosta 1\",\"city\":\"Warszawa\",\"postCode\":\"00-001\",\"countryCode\":\"PL\"}}}}," +
                    $"\"delivery\":{{\"method\":{{\"name\":\"Kurier\"}},\"cost\":{{\"amount\":\"12.30\",\"currency\":\"PLN\"}},\"address\":{{{address},\"zipCode\":\"00-001\"}}}},\"summary\":{{\"totalToPay\":{{\"amount\":\"24.60\",\"currency\":\"PLN\"}}}},\"lineItems\":[{items}]}}");
            }

            var config = new WorkerConfigDto();
            config.AllegroWorkerConfigList.Add(new WorkerConfigAllegroDto { Name = name, DownloadOrders = true });
            // The condition requires both orders and also lines on the last one, so the assertions
            // below never run against an order without positions.
            await _fixture.RunWorkerUntilAsync(config, async () =>
                (await _fixture.OrdersFromAsync(name)).Count == 2 && (await _fixture.LinesAsync((await _fixture.OrdersFromAsync(name)).Last(), stock.Prefix)).Length > 0);

            // The delivery is paid gross (12.30) and lands at its net price at the service's 23%.
            var orders = await _fixture.OrdersFromAsync(name);
            Assert.Equal(new[] { name + "-1", name + "-2" }, orders.Select(x => x.ExternalOrder));
            Assert.Equal(new[] { "M1x2@5.00 M2x1@8.00 delivery@10.00", "M1x3@5.00 delivery@10.00" }, await Task.WhenAll(orders.Select(x => _fixture.LinesAsync(x, stock.Prefix))));
        }

        [Fact]
        public async Task An_unknown_device_code_ends_the_authorization()
        {
            await UseStandInAsync();
            // A device code the shop service never issued is answered with every field null, so
            // the authorization is ended rather than left pending.
            var result = await _fixture.Client.ApiClientFactory.Create<IEcommerceClient>().AllegroCheckedAuthenticate(new AllegroConfigAuthorizationDto { DriveId = "unknown", UrlVerification = "x" });

            Assert.Null(result.DriveId);
            Assert.Null(result.UrlVerification);
            Assert.Null(result.Token);
        }
    }
}
