/*
 * Integration tests for Shoper shop connections. They run against a fake shop server that the
 * shared EcommerceFixture holds. Each test seeds the fake shop's "shoper" lists with PutAsync and
 * saves a connection built by Config. It then either calls the ecommerce API client directly or
 * runs the worker until a condition holds. Finally it reads back the saved configs, the downloaded
 * orders and their lines, or the stock and status updates the fake shop recorded. Tests that run
 * the worker name their connection with a fresh stock prefix, so their orders and lines don't mix
 * with those of other tests.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Api.Client.Interfaces.Mobile;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.ShipmentService.Mobile;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Tests.Ecommerce
{
    /// <summary>
    /// Tests in one xUnit collection share a single EcommerceFixture instance and do not run in
    /// parallel with each other.
    /// </summary>
    [Collection(EcommerceCollection.Name)]
    public class ShoperTests
    {
        private readonly EcommerceFixture _fixture;

        public ShoperTests(EcommerceFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Points the connection at the Shoper REST path of the fake shop. With the default
        /// password, ShoperTest returns a token; with "wrong" it returns none.
        /// </summary>
        private ShoperConfigDto Config(string name, string password = "shoper-pass") => new ShoperConfigDto
        {
            Name = name,
            ApiUri = _fixture.Shops.Url + "/shoper/webapi/rest/",
            ApiUser = "shoper-user",
            ApiPassword = password,
            UseMaterialExternalReference = false,
        };

        [Fact]
        public async Task Shoper_connections_are_saved_tested_and_read_their_lists()
        {
            var ecommerce = _fixture.Client.ApiClientFactory.Create<IEcommerceClient>();
            // The statuses and payments are seeded before ShoperStatuses and ShoperPayments read
            // them through the connection.
            await _fixture.Shops.PutAsync("shoper", "statuses", "[{\"status_id\":1,\"name\":\"New\"},{\"status_id\":2,\"name\":\"Sent\"}]");
            await _fixture.Shops.PutAsync("shoper", "payments", "[{\"payment_id\":1,\"name\":\"Transfer\"},{\"payment_id\":2,\"name\":\"Cash on delivery\"}]");

            await ecommerce.UpdateShoperConfig(new[] { Config("eco01-a"), Config("eco01-b") });

            // The assertion expects exactly these two names, so the saved list replaces the Shoper
            // connections as a whole. The names are sorted because the listing order is not part
            // of the check.
            Assert.Equal(new[] { "eco01-a", "eco01-b" }, (await ecommerce.ShoperConfigs()).Select(x => x.Name).OrderBy(x => x));
            // A non-empty result is the token returned by a successful login with the default
            // password.
            Assert.False(string.IsNullOrEmpty(await ecommerce.ShoperTest(Config("eco01-a"))));
            Assert.Contains("Sent", await ecommerce.ShoperStatuses(Config("eco01-a")));
            Assert.Contains("Cash on delivery", await ecommerce.ShoperPayments(Config("eco01-a")));
        }

        [Fact]
        public async Task A_wrong_shoper_password_gives_no_token()
        {
            var ecommerce = _fixture.Client.ApiClientFactory.Create<IEcommerceClient>();
            // A failed login returns an empty or null token rather than throwing.
            Assert.True(string.IsNullOrEmpty(await ecommerce.ShoperTest(Config("eco01-wrong", "wrong"))));
        }

        [Fact]
        public async Task A_shoper_order_in_a_currency_missing_from_the_shop_list_keeps_its_lines_with_a_courier_document()
        {
            // Gives this test its own stock, and its prefix keeps material codes and connection
            // names unique.
            var stock = await _fixture.ShopStockAsync();
            var name = "eco16-" + stock.Prefix;
            await _fixture.Shops.PutAsync("shoper", "shippings", "[{\"shipping_id\":1,\"name\":\"Courier\"}]");
            // The shop lists only currency 1. The order below uses currency_id 2, which is the
            // missing-currency case this test covers.
            await _fixture.Shops.PutAsync("shoper", "currencies", "[{\"currency_id\":1,\"name\":\"PLN\"}]");
            await _fixture.Shops.PutAsync("shoper", "payments", "[{\"payment_id\":1,\"name\":\"Transfer\"},{\"payment_id\":2,\"name\":\"Cash on delivery\"}]");
            var address = "{\"firstname\":\"Anna\",\"lastname\":\"Buyer7301\",\"company\":\"\",\"city\":\"Warszawa\",\"country_code\":\"PL\",\"phone\":\"500100200\",\"postcode\":\"00-001\",\"street1\":\"Prosta 7301\",\"street2\":\"\"}";
            // Older than the other Shoper test's download window, so only this connection takes it.
            await _fixture.Shops.PutAsync("shoper", "orders", $"{{\"order_id\":7301,\"date\":\"{DateTime.Now.AddDays(-10):yyyy-MM-dd HH:mm:ss}\",\"email\":\"buyer7301@example.test\",\"payment_id\":1,\"shipping_id\":1,\"status_id\":5,\"sum\":15,\"paid\":0,\"currency_id\":2,\"currency_rate\":1,\"shipping_cost\":10,\"notes\":\"\",\"deliveryAddress\":{address},\"billingAddress\":{address}}}");
            await _fixture.Shops.PutAsync("shoper", "order-products", $"{{\"id\":73011,\"order_id\":7301,\"code\":\"{stock.Prefix}-M1\",\"quantity\":1,\"price\":5}}");
            // Maps the shop's "Courier" shipping name for this stock, because this connection
            // creates courier documents for its orders.
            await _fixture.CourierMappingAsync(stock, 8, "Courier");
            await Courier.CourierData.DocumentNumberAsync(_fixture.Client);
            // A window of 20 days covers the order dated 10 days back. Waiting id 5 matches the
            // order's status_id 5.
            var shop = Config(name);
            (shop.CreateCourierDocument, shop.OrderDownloadDays) = (true, 20);
            (shop.OrderStatusWaitingId, shop.OrderStatusInProgressId, shop.OrderStatusCanceledId, shop.OrderStatusFinishedId) = (5, 2, 3, 4);
            await _fixture.Client.ApiClientFactory.Create<IEcommerceClient>().UpdateShoperConfig(new[] { shop });

            var config = new WorkerConfigDto();
            config.ShoperWorkerConfigList.Add(new WorkerConfigShoperDto { Name = name, DownloadOrders = true });
            // Returns this connection's order 7301 formatted as lines, or "" while the worker has
            // not yet downloaded it. This lets the worker loop poll it.
            async Task<string> Lines() => (await _fixture.OrdersFromAsync(name)).FirstOrDefault(x => x.ExternalOrder == "7301") is { } order ? await _fixture.LinesAsync(order, stock.Prefix) : "";
            await _fixture.RunWorkerUntilAsync(config, async () => (await Lines()).Length > 0);

            // The missing currency does not drop anything: the M1 line is kept, and shipping_cost
            // 10 becomes the delivery line.
            Assert.Equal("M1x1@5.00 delivery@10.00", await Lines());
        }

        [Fact]
        public async Task The_worker_downloads_shoper_orders_and_sends_stock_and_statuses()
        {
            var stock = await _fixture.ShopStockAsync();
            var m1 = stock.Prefix + "-M1";
            var name = "eco02-" + stock.Prefix;
            // Stock starts at 0 in the shop. After the worker pushes the warehouse quantity, the
            // check below expects it to be 10.
            await _fixture.Shops.PutAsync("shoper", "products", $"[{{\"product_id\":7101,\"stock\":{{\"stock_id\":7101,\"stock\":0,\"code\":\"{m1}\"}}}}]");
            await _fixture.Shops.PutAsync("shoper", "shippings", "[{\"shipping_id\":1,\"name\":\"Courier\"}]");
            await _fixture.Shops.PutAsync("shoper", "currencies", "[{\"currency_id\":1,\"name\":\"PLN\"}]");
            await _fixture.Shops.PutAsync("shoper", "payments", "[{\"payment_id\":1,\"name\":\"Transfer\"},{\"payment_id\":2,\"name\":\"Cash on delivery\"}]");
            // Order 7201 has M1 x2 at 5 and M2 x1 at 8. Order 7202 has M1 x3 at 5.
            foreach (var (id, lines) in new[] { (7201, new[] { ("M1", 2, 5), ("M2", 1, 8) }), (7202, new[] { ("M1", 3, 5) }) })
            {
                var address = $"{{\"firstname\":\"Anna\",\"lastname\":\"Buyer{id}\",\"company\":\"\",\"city\":\"Warszawa\",\"country_code\":\"PL\",\"phone\":\"500100200\",\"postcode\":\"00-001\",\"street1\":\"Prosta {id}\",\"street2\":\"\"}}";
                await _fixture.Shops.PutAsync("shoper", "orders", $"{{\"order_id\":{id},\"date\":\"{DateTime.Now:yyyy-MM-dd HH:mm:ss}\",\"email\":\"buyer{id}@example.test\",\"payment_id\":1,\"shipping_id\":1,\"status_id\":5,\"sum\":20,\"paid\":0,\"currency_id\":1,\"currency_rate\":1,\"shipping_cost\":10,\"notes\":\"\",\"deliveryAddress\":{address},\"billingAddress\":{address}}}");
                // Each line id joins order id, quantity and price. For example, 7201, 2 and 5 give
                // 720125. Ids stay distinct here because no order has two lines with the same
                // quantity and price.
                foreach (var (material, quantity, price) in lines)
                    await _fixture.Shops.PutAsync("shoper", "order-products", $"{{\"id\":{id}{quantity}{price},\"order_id\":{id},\"code\":\"{stock.Prefix}-{material}\",\"quantity\":{quantity},\"price\":{price}}}");
            }
            await _fixture.CourierMappingAsync(stock, 8, "Courier");
            var shop = Config(name);
            // No courier document is created, unlike the missing-currency test.
            shop.CreateCourierDocument = false;
            (shop.OrderStatusWaitingId, shop.OrderStatusInProgressId, shop.OrderStatusCanceledId, shop.OrderStatusFinishedId) = (5, 2, 3, 4);
            await _fixture.Client.ApiClientFactory.Create<IEcommerceClient>().UpdateShoperConfig(new[] { shop });

            var config = new WorkerConfigDto();
            // One run both downloads orders and pushes stock.
            config.ShoperWorkerConfigList.Add(new WorkerConfigShoperDto { Name = name, DownloadOrders = true, SendStock = true });
            // The condition waits for the last order's lines as well as for two orders, so the
            // assertions below do not read an order whose lines are not there yet.
            await _fixture.RunWorkerUntilAsync(config, async () =>
                (await _fixture.OrdersFromAsync(name)).Count == 2 &&
                (await _fixture.LinesAsync((await _fixture.OrdersFromAsync(name)).Last(), stock.Prefix)).Length > 0);

            var orders = await _fixture.OrdersFromAsync(name);
            // The orders are expected in the order of their external numbers, 7201 then 7202.
            Assert.Equal(new[] { "7201", "7202" }, orders.Select(x => x.ExternalOrder));
            Assert.Equal(new[] { "M1x2@5.00 M2x1@8.00 delivery@10.00", "M1x3@5.00 delivery@10.00" }, await Task.WhenAll(orders.Select(x => _fixture.LinesAsync(x, stock.Prefix))));
            // The last update recorded for m1 is the stock that was sent. It is parsed with the
            // invariant culture so the check does not depend on the machine's settings.
            Assert.Equal(10m, decimal.Parse((string)(await _fixture.Shops.UpdatesAsync("shoper")).Last(x => (string)x["key"] == m1)["value"], CultureInfo.InvariantCulture));

            // The orders came in waiting (5); the one picked on a handheld goes back to the shop as in
            // progress (2), the one cancelled in the warehouse as cancelled (3).
            var documents = _fixture.Client.ApiClientFactory.Create<IShippingDocumentClient>();
            // The first order is made visible to handhelds. One unit of its first position is then
            // performed at the stock's place, and the test waits until the document is InProgress.
            var picked = orders.First().Id;
            await documents.ChangeMobileVisibility(picked, true);
            await _fixture.Client.ApiClientFactory.Create<Outbound.IHandheldShippingClient>().PerformMaterial((await documents.Positions(picked)).First().Id, new PerformPositionMaterialDto { PlaceReference = stock.PlaceReference, Quantity = 1m });
            await Background.BackgroundTests.EventuallyAsync(async () => (await documents.Get(picked)).Status == DocumentStatus.InProgress, _fixture.Server.Log);
            // The second order is cancelled in the warehouse.
            await documents.OrderCancel(orders.Last().Id);
            // A fresh config enables only status sending, so this run neither downloads orders nor
            // pushes stock again.
            config = new WorkerConfigDto();
            config.ShoperWorkerConfigList.Add(new WorkerConfigShoperDto { Name = name, SendOrderStatuses = true });
            await _fixture.RunWorkerUntilAsync(config, async () => (await _fixture.Shops.UpdatesAsync("shoper")).Count(x => (string)x["kind"] == "status") >= 2);

            var statuses = (await _fixture.Shops.UpdatesAsync("shoper")).Where(x => (string)x["kind"] == "status");
            // Distinct drops repeated sends of the same status across worker passes. Sorting by
            // order id makes the expected pairs comparable.
            Assert.Equal(new[] { ("7201", "2"), ("7202", "3") }, statuses.Select(x => ((string)x["key"], (string)x["value"])).Distinct().OrderBy(x => x.Item1));
        }
    }
}
