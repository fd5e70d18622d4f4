/*
 * Tests the Baselinker connection against the connector at _fixture.Shops.Url: saving connections
 * and reading statuses, the error for a bad token, the worker's order download, the country given
 * to recipients, and sending cancelled statuses back. Orders are put on the shop service with a
 * status id, and each connection's FolderId names the status it downloads from. Tests therefore
 * use their own ids (9001, 9005 to 9009) to keep their orders apart on the shared service. Status
 * sync is checked through the updates the shop service records, read with UpdatesAsync.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Tests.Ecommerce
{
    [Collection(EcommerceCollection.Name)]
    public class BaselinkerTests
    {
        private readonly EcommerceFixture _fixture;

        public BaselinkerTests(EcommerceFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Builds an unsaved connection pointing at the connector. The default token is one the
        /// shop service accepts, and FolderId 9001 matches the status of the orders in
        /// The_worker_downloads_baselinker_orders.
        /// </summary>
        private BaselinkerConfigDto Config(string name, string token = "baselinker-token") => new BaselinkerConfigDto
        {
            Name = name,
            ApiUrl = _fixture.Shops.Url + "/baselinker/connector.php",
            Token = token,
            FolderId = 9001,
        };

        [Fact]
        public async Task Baselinker_connections_are_saved_and_read_the_order_statuses()
        {
            var ecommerce = _fixture.Client.ApiClientFactory.Create<IEcommerceClient>();
            // Replaces the shop's status list with ids 9001 and 9002; the lookup below finds
            // "Sent" in it.
            await _fixture.Shops.PutAsync("baselinker", "statuses", "[{\"id\":9001,\"name\":\"New\",\"name_for_customer\":\"New\"},{\"id\":9002,\"name\":\"Sent\",\"name_for_customer\":\"Sent\"}]");

            await ecommerce.UpdateBaselinkerConfig(new[] { Config("eco13-a"), Config("eco13-b") });

            Assert.Equal(new[] { "eco13-a", "eco13-b" }, (await ecommerce.BaselinkerConfigs()).Select(x => x.Name).OrderBy(x => x));
            // BaselinkerStatuses takes a configuration object, so the statuses are read with the
            // connection settings as given, not looked up by a saved name.
            Assert.Contains("Sent", (await ecommerce.BaselinkerStatuses(Config("eco13-a"))).Select(x => x.name));
        }

        [Fact]
        public async Task A_wrong_baselinker_token_is_reported_with_the_shops_message()
        {
            var ecommerce = _fixture.Client.ApiClientFactory.Create<IEcommerceClient>();
            // With the token "wrong" the connector answers with an error reply, and the API raises
            // a WmsException whose message carries the shop's text.
            var error = await Assert.ThrowsAnyAsync<WmsException>(() => ecommerce.BaselinkerStatuses(Config("eco13-wrong", "wrong")));
            Assert.Contains("Invalid user token", error.Message);
        }

        [Fact]
        public async Task The_worker_downloads_baselinker_orders()
        {
            var stock = await _fixture.ShopStockAsync();
            var name = "eco14-" + stock.Prefix;
            var confirmed = DateTimeOffset.Now.ToUnixTimeSeconds();
            foreach (var id in new[] { 9301, 9302 })
            {
                // Both orders sit in status 9001, the default FolderId of Config. Each has one
                // product whose sku is the stock prefix plus -M1, two units at 12.3 gross with 23%
                // tax.
                await _fixture.Shops.PutAsync("baselinker", "orders", $"{{\"order_id\":{id},\"order_status_id\":9001,\"date_confirmed\":{confirmed},\"currency\":\"PLN\",\"payment_method\":\"Transfer\",\"payment_method_cod\":\"0\",\"payment_done\":0," +
                    $"\"delivery_method\":\"Courier\",\"delivery_price\":10,\"delivery_fullname\":\"Ewa Buyer{id}\",\"delivery_company\":\"\",\"delivery_address\":\"Prosta {id}\",\"delivery_postcode\":\"00-001\",\"delivery_city\":\"Warszawa\",\"delivery_country\":\"Polska\",\"delivery_country_code\":\"PL\"," +
                    $"\"email\":\"buyer{id}@example.test\",\"phone\":\"500100200\",\"want_invoice\":\"0\",\"invoice_fullname\":\"Ewa Buyer{id}\",\"invoice_company\":\"\",\"invoice_nip\":\"\",\"invoice_address\":\"Prosta {id}\",\"invoice_postcode\":\"00-001\",\"invoice_city\":\"Warszawa\",\"invoice_country\":\"Polska\",\"invoice_country_code\":\"PL\"," +
                    $"\"products\":[{{\"sku\":\"{stock.Prefix}-M1\",\"ean\":\"\",\"price_brutto\":12.3,\"tax_rate\":23,\"quantity\":2}}]}}");
            }
            await _fixture.Client.ApiClientFactory.Create<IEcommerceClient>().UpdateBaselinkerConfig(new[] { Config(name) });

            var config = new WorkerConfigDto();
            config.BaselinkerWorkerConfigList.Add(new WorkerConfigBaselinkerDto { Name = name, DownloadOrders = true });
            // The worker runs until both orders exist. Otherwise RunWorkerUntilAsync throws a
            // TimeoutException with the worker's log after two minutes.
            await _fixture.RunWorkerUntilAsync(config, async () => (await _fixture.OrdersFromAsync(name)).Count == 2);

            // ExternalOrder holds the shop's order_id as text, and OrdersFromAsync sorts by it, so
            // 9301 comes before 9302.
            Assert.Equal(new[] { "9301", "9302" }, (await _fixture.OrdersFromAsync(name)).Select(x => x.ExternalOrder));
        }

        /// <summary>A waiting order in status (folder) <paramref name="status"/> with its invoice fields as given.</summary>
        private Task OrderAsync(long id, int status, string sku, string wantInvoice = "0", string invoiceCountry = "", string invoiceCode = "") =>
            _fixture.Shops.PutAsync("baselinker", "orders", $"{{\"order_id\":{id},\"order_status_id\":{status},\"date_confirmed\":{DateTimeOffset.Now.ToUnixTimeSeconds()},\"currency\":\"PLN\",\"payment_method\":\"Transfer\",\"payment_method_cod\":\"0\",\"payment_done\":0," +
                $"\"delivery_method\":\"Courier\",\"delivery_price\":10,\"delivery_fullname\":\"Ewa Buyer{id}\",\"delivery_company\":\"\",\"delivery_address\":\"Prosta {id}\",\"delivery_postcode\":\"00-001\",\"delivery_city\":\"Warszawa\",\"delivery_country\":\"Polska\",\"delivery_country_code\":\"PL\"," +
                $"\"email\":\"buyer{id}@example.test\",\"phone\":\"500100200\",\"want_invoice\":\"{wantInvoice}\",\"invoice_fullname\":\"Ewa Buyer{id}\",\"invoice_company\":\"\",\"invoice_nip\":\"\",\"invoice_address\":\"Prosta {id}\",\"invoice_postcode\":\"00-001\",\"invoice_city\":\"Warszawa\",\"invoice_country\":\"{invoiceCountry}\",\"invoice_country_code\":\"{invoiceCode}\"," +
                $"\"products\":[{{\"sku\":\"{sku}\",\"ean\":\"\",\"price_brutto\":12.3,\"tax_rate\":23,\"quantity\":1}}]}}");

        [Fact]
        public async Task A_downloaded_baselinker_recipient_gets_the_country_of_the_address_it_is_built_from()
        {
            var stock = await _fixture.ShopStockAsync();
            var name = "eco15-" + stock.Prefix;
            // Order 9321 has want_invoice "0" and an empty invoice country and code. Order 9322
            // wants an invoice and gives "Polska" with code "PL".
            await OrderAsync(9321, 9005, stock.Prefix + "-M1");
            await OrderAsync(9322, 9005, stock.Prefix + "-M1", "1", "Polska", "PL");
            var config = Config(name);
            // This test's orders are in status 9005, so the connection's FolderId is moved there
            // from the default 9001.
            config.FolderId = 9005;
            await _fixture.Client.ApiClientFactory.Create<IEcommerceClient>().UpdateBaselinkerConfig(new[] { config });

            var worker = new WorkerConfigDto();
            worker.BaselinkerWorkerConfigList.Add(new WorkerConfigBaselinkerDto { Name = name, DownloadOrders = true });
            await _fixture.RunWorkerUntilAsync(worker, async () => (await _fixture.OrdersFromAsync(name)).Count == 2);

            // Without an invoice the recipient is built from the delivery address, in Poland; the
            // empty invoice country code is not its country. With one it is built from the invoice
            // address, whose country is looked up by its code, not by its name.
            var recipients = _fixture.Client.ApiClientFactory.Create<IRecipientClient>();
            // ReferenceFilter finds each recipient by its order id, and Single requires exactly
            // one. The null-conditional makes a recipient without a country fail the comparison
            // instead of throwing.
            Assert.Equal("PL", (await recipients.List(new RecipientFilterDto { ReferenceFilter = "9321" })).Items.Single().Country?.IsoAlfaReference);
            Assert.Equal("PL", (await recipients.List(new RecipientFilterDto { ReferenceFilter = "9322" })).Items.Single().Country?.IsoAlfaReference);
        }

        [Fact]
        public async Task Baselinker_statuses_are_sent_only_for_the_orders_of_that_connection()
        {
            var stock = await _fixture.ShopStockAsync();
            // Two connections, a and b, each take their own status, so each downloads only its own
            // order: 9331 in 9006 for a, and 9332 in 9007 for b.
            var (a, b) = ("eco16a-" + stock.Prefix, "eco16b-" + stock.Prefix);
            await _fixture.Shops.PutAsync("baselinker", "statuses", "[{\"id\":9003,\"name\":\"Cancelled\",\"name_for_customer\":\"Cancelled\"}]");
            await OrderAsync(9331, 9006, stock.Prefix + "-M1");
            await OrderAsync(9332, 9007, stock.Prefix + "-M1");
            // Connection a downloads from status 9006, treats it as its waiting status and uses
            // 9003 as cancelled. Connection b below sets only its FolderId, 9007.
            var configA = Config(a);
            (configA.FolderId, configA.OrderStatusWaitingId, configA.OrderStatusCanceledId) = (9006, 9006, 9003);
            var configB = Config(b);
            configB.FolderId = 9007;
            await _fixture.Client.ApiClientFactory.Create<IEcommerceClient>().UpdateBaselinkerConfig(new[] { configA, configB });
            var worker = new WorkerConfigDto();
            worker.BaselinkerWorkerConfigList.Add(new WorkerConfigBaselinkerDto { Name = b, DownloadOrders = true });
            // b is listed before a, and the condition waits for one order from each connection.
            worker.BaselinkerWorkerConfigList.Add(new WorkerConfigBaselinkerDto { Name = a, DownloadOrders = true });
            await _fixture.RunWorkerUntilAsync(worker, async () => (await _fixture.OrdersFromAsync(b)).Count == 1 && (await _fixture.OrdersFromAsync(a)).Count == 1);

            // Both orders are cancelled in the warehouse; only connection a sends statuses, so only
            // its own order goes back as cancelled.
            var documents = _fixture.Client.ApiClientFactory.Create<IShippingDocumentClient>();
            await documents.OrderCancel((await _fixture.OrdersFromAsync(b)).Single().Id);
            await documents.OrderCancel((await _fixture.OrdersFromAsync(a)).Single().Id);
            worker = new WorkerConfigDto();
            // The second run enables SendOrderStatuses for a only. Its configuration replaces the
            // stored one, so downloading is no longer switched on.
            worker.BaselinkerWorkerConfigList.Add(new WorkerConfigBaselinkerDto { Name = a, SendOrderStatuses = true });
            // Waiting for an update keyed 9331 shows that a's status was sent.
            await _fixture.RunWorkerUntilAsync(worker, async () => (await _fixture.Shops.UpdatesAsync("baselinker")).Any(x => (string)x["key"] == "9331"));

            var statuses = (await _fixture.Shops.UpdatesAsync("baselinker")).Where(x => (string)x["kind"] == "status");
            // The status updates recorded by the shop must be exactly one pair: order 9331 with
            // 9003, the cancelled status id of configA. Nothing may appear for b's order 9332.
            Assert.Equal(new[] { ("9331", "9003") }, statuses.Select(x => ((string)x["key"], (string)x["value"])));
        }

        [Fact]
        public async Task A_baselinker_error_reply_for_one_connection_does_not_stop_the_status_sync_of_the_next()
        {
            var stock = await _fixture.ShopStockAsync();
            var (a, b) = ("eco17a-" + stock.Prefix, "eco17b-" + stock.Prefix);
            await _fixture.Shops.PutAsync("baselinker", "statuses", "[{\"id\":9003,\"name\":\"Cancelled\",\"name_for_customer\":\"Cancelled\"}]");
            await OrderAsync(9341, 9008, stock.Prefix + "-M1");
            await OrderAsync(9342, 9009, stock.Prefix + "-M1");
            var configA = Config(a);
            (configA.FolderId, configA.OrderStatusWaitingId, configA.OrderStatusCanceledId) = (9008, 9008, 9003);
            // Here both connections set 9003 as their cancelled status, so each has a cancelled
            // order to send.
            var configB = Config(b);
            (configB.FolderId, configB.OrderStatusWaitingId, configB.OrderStatusCanceledId) = (9009, 9009, 9003);
            await _fixture.Client.ApiClientFactory.Create<IEcommerceClient>().UpdateBaselinkerConfig(new[] { configA, configB });
            var worker = new WorkerConfigDto();
            // The connection that will fail, a, is listed before b in both worker configurations.
            worker.BaselinkerWorkerConfigList.Add(new WorkerConfigBaselinkerDto { Name = a, DownloadOrders = true });
            worker.BaselinkerWorkerConfigList.Add(new WorkerConfigBaselinkerDto { Name = b, DownloadOrders = true });
            await _fixture.RunWorkerUntilAsync(worker, async () => (await _fixture.OrdersFromAsync(a)).Count == 1 && (await _fixture.OrdersFromAsync(b)).Count == 1);
            var documents = _fixture.Client.ApiClientFactory.Create<IShippingDocumentClient>();
            await documents.OrderCancel((await _fixture.OrdersFromAsync(a)).Single().Id);
            await documents.OrderCancel((await _fixture.OrdersFromAsync(b)).Single().Id);

            // The shop answers connection a's requests with an error reply (a bad token) and no orders.
            configA.Token = "wrong";
            // Both connections are saved again after the download, with only a's token changed.
            await _fixture.Client.ApiClientFactory.Create<IEcommerceClient>().UpdateBaselinkerConfig(new[] { configA, configB });
            worker = new WorkerConfigDto();
            worker.BaselinkerWorkerConfigList.Add(new WorkerConfigBaselinkerDto { Name = a, SendOrderStatuses = true });
            worker.BaselinkerWorkerConfigList.Add(new WorkerConfigBaselinkerDto { Name = b, SendOrderStatuses = true });
            // This wait is the test's only check. It passes once b's order 9342 has a recorded
            // update; otherwise RunWorkerUntilAsync times out after two minutes with the worker's
            // log.
            await _fixture.RunWorkerUntilAsync(worker, async () => (await _fixture.Shops.UpdatesAsync("baselinker")).Any(x => (string)x["key"] == "9342"));
        }
    }
}
