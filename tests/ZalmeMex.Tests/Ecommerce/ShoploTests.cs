/*
 * Integration tests for Shoplo connections against the fake shop server of the shared
 * EcommerceFixture. One test saves two connections and reads them back, including their token. The
 * other seeds a product and two paid orders, then runs the worker to download the orders and push
 * stock. It then cancels one order and runs the worker again so that only that order's status goes
 * back to the shop. The two worker runs use separate configs, so the second one only sends
 * statuses.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Tests.Ecommerce
{
    [Collection(EcommerceCollection.Name)]
    public class ShoploTests
    {
        private readonly EcommerceFixture _fixture;

        public ShoploTests(EcommerceFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Builds a Shoplo connection that points at the fake shop with the credentials it expects.
        /// </summary>
        private ShoploConfigDto Config(string name) => new ShoploConfigDto
        {
            Name = name,
            ApiUrl = _fixture.Shops.Url,
            ApiToken = "shoplo-token",
            ApiSecretToken = "shoplo-secret",
            OrderDownloadAll = true,
        };

        [Fact]
        public async Task Shoplo_connections_are_saved_and_listed()
        {
            var ecommerce = _fixture.Client.ApiClientFactory.Create<IEcommerceClient>();

            await ecommerce.UpdateShoploConfig(new[] { Config("eco03-a"), Config("eco03-b") });

            var configs = await ecommerce.ShoploConfigs();
            Assert.Equal(new[] { "eco03-a", "eco03-b" }, configs.Select(x => x.Name).OrderBy(x => x));
            // The API token is read back as it was saved for every listed connection.
            Assert.All(configs, x => Assert.Equal("shoplo-token", x.ApiToken));
        }

        [Fact]
        public async Task The_worker_downloads_shoplo_orders_and_sends_stock()
        {
            var stock = await _fixture.ShopStockAsync();
            var m1 = stock.Prefix + "-M1";
            var name = "eco04-" + stock.Prefix;
            // The variant with sku m1 starts at quantity 0. A stock push is expected to set it to
            // 10.
            await _fixture.Shops.PutAsync("shoplo", "products", $"{{\"id\":4101,\"title\":\"{m1}\",\"variants\":[{{\"id\":4111,\"sku\":\"{m1}\",\"quantity\":0}}]}}");
            // The tax rate becomes a whole-number percentage. For example, 0.23 times 100
            // formatted with "0" gives "23".
            var tax = (stock.TaxRate.Value * 100).ToString("0", CultureInfo.InvariantCulture);
            foreach (var id in new[] { 4201, 4202 })
            {
                var address = $"{{\"name\":\"Ewa {stock.Prefix}-{id}\",\"country_code\":\"pl\",\"country\":\"Polska\",\"city\":\"Warszawa\",\"zip_code\":\"00-001\",\"street\":\"Prosta\",\"number\":\"{id}\",\"phone\":\"500100200\",\"tax_id\":\"\"}}";
                // order_status 1 matches the waiting id set below. The order price 2460 is the
                // single item line, 2 × 1230.
                await _fixture.Shops.PutAsync("shoplo", "orders", $"{{\"id\":{id},\"order_number\":\"SL{id}\",\"created_at\":\"{DateTime.Now:yyyy-MM-dd HH:mm:ss}\",\"payment_name\":\"Przelew\",\"payment_status\":\"paid\",\"order_status\":1,\"price\":2460,\"price_after_discount\":2460,\"delivery_price\":1000,\"discount_type\":0,\"discount_on_value\":\"\"," +
                    $"\"customer\":{{\"email\":\"buyer{id}@example.test\"}},\"billing_address\":{address},\"shipping_address\":{address},\"fulfillments\":{{\"inpost_machine\":\"\"}},\"order_items\":[{{\"sku\":\"{m1}\",\"tax\":{tax},\"price\":1230,\"quantity\":2,\"total_discount\":0}}]}}");
            }
            await Courier.CourierData.DocumentNumberAsync(_fixture.Client);
            var items = _fixture.Client.ApiClientFactory.Create<IServiceItemClient>();
            // A service item for the delivery cost. The connection refers to it through
            // OrderDeliveryCostServiceId.
            var delivery = await items.Create(new ServiceItemDto { Reference = name + "-D", Name = "Dostawa", NetUnitPrice = 10, GrossUnitPrice = 12.3m, MeasurementUnit = stock.Unit, TaxRate = stock.TaxRate, MaterialTradeInfo = new MaterialTradeInfoDto() });
            var shoplo = Config(name);
            shoplo.OrderDeliveryCostServiceId = delivery;
            (shoplo.OrderStatusWaitingId, shoplo.OrderStatusInProgressId, shoplo.OrderStatusCanceledId, shoplo.OrderStatusFinishedId) = (1, 2, 3, 4);
            await _fixture.Client.ApiClientFactory.Create<IEcommerceClient>().UpdateShoploConfig(new[] { shoplo });

            var config = new WorkerConfigDto();
            config.ShoploWorkerConfigList.Add(new WorkerConfigShoploDto { Name = name, DownloadOrders = true, SendStock = true });
            // Waits for both orders and for at least one stock update for m1.
            await _fixture.RunWorkerUntilAsync(config, async () =>
                (await _fixture.OrdersFromAsync(name)).Count == 2 &&
                (await _fixture.Shops.UpdatesAsync("shoplo")).Any(x => (string)x["key"] == m1));

            Assert.Equal(new[] { "SL4201", "SL4202" }, (await _fixture.OrdersFromAsync(name)).Select(x => x.ExternalOrder));
            // Passing ErrorMessage as the assertion text shows the import error if an order
            // failed.
            Assert.All(await _fixture.OrdersFromAsync(name), x => Assert.True(string.IsNullOrEmpty(x.ErrorMessage), x.ErrorMessage));
            // The last m1 update carries the pushed stock, parsed with the invariant culture.
            Assert.Equal(10m, decimal.Parse((string)(await _fixture.Shops.UpdatesAsync("shoplo")).Last(x => (string)x["key"] == m1)["value"], CultureInfo.InvariantCulture));

            // The new orders match the shop's waiting status (1) and are left; the one cancelled in
            // the warehouse goes back as cancelled (3).
            await _fixture.Client.ApiClientFactory.Create<IShippingDocumentClient>().OrderCancel((await _fixture.OrdersFromAsync(name)).Last().Id);
            config = new WorkerConfigDto();
            config.ShoploWorkerConfigList.Add(new WorkerConfigShoploDto { Name = name, SendOrderStatuses = true });
            await _fixture.RunWorkerUntilAsync(config, async () => (await _fixture.Shops.UpdatesAsync("shoplo")).Any(x => (string)x["kind"] == "status"));
            var statuses = (await _fixture.Shops.UpdatesAsync("shoplo")).Where(x => (string)x["kind"] == "status");
            // Only the cancelled order 4202 is expected, with status 3. The waiting orders are not
            // sent back.
            Assert.Equal(new[] { ("4202", "3") }, statuses.Select(x => ((string)x["key"], (string)x["value"])).Distinct());
        }
    }
}
