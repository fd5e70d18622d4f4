/*
 * Checks the PrestaShop connection: saving connections and reading states and carriers, importing
 * orders and sending stock through a scheduled job, and sending B2B prices for recipients of a
 * price group. Tests seed the shop service with reference lists (states, carriers, currency,
 * country) and records whose ids point at those lists, then save a connection and register a
 * scheduler item running every minute. The tests poll until the shop service records the expected
 * updates, and each try/finally empties the scheduler list so no job keeps running into other
 * tests of the shared collection. B2BAsync prepares the price groups, price, recipients and
 * connection shared by both B2B tests.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Text.Json.Nodes;
using Newtonsoft.Json;
using Xunit;
using ZalmeMex.Tests.Catalogs;
using ZalmeMex.Tests.Inbound;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Courier;
using ZalmeMex.Common.Enums.Scheduler;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.Scheduler;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Tests.Ecommerce
{
    [Collection(EcommerceCollection.Name)]
    public class PrestaShopTests
    {
        private readonly EcommerceFixture _fixture;

        public PrestaShopTests(EcommerceFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Builds a PrestaShop connection aimed at the shop service's /prestashop/api/ path, with a
        /// default token.
        /// </summary>
        private PrestaShopConfigDto Config(string name, string token = "prestashop-key") => new PrestaShopConfigDto
        {
            Name = name,
            ApiUri = _fixture.Shops.Url + "/prestashop/api/",
            Token = token,
            OrderDownloadStatusPaid = false,
            SendStockUpdateHours = 5,
        };

        /// <summary>
        /// Seeds the four lists in parallel; orders and addresses below refer to these ids (state 2
        /// is the paid one, carrier 1 is "Courier", currency 1 is PLN, country 14 is PL).
        /// </summary>
        private Task ListsAsync() => Task.WhenAll(
            _fixture.Shops.PutAsync("prestashop", "order_states", "[{\"id\":1,\"name\":\"Awaiting payment\",\"paid\":\"0\"},{\"id\":2,\"name\":\"Payment accepted\",\"paid\":\"1\"}]"),
            _fixture.Shops.PutAsync("prestashop", "carriers", "[{\"id\":1,\"name\":\"Courier\"},{\"id\":2,\"name\":\"Pickup\"}]"),
            _fixture.Shops.PutAsync("prestashop", "currencies", "[{\"id\":1,\"iso_code\":\"PLN\"}]"),
            _fixture.Shops.PutAsync("prestashop", "countries", "[{\"id\":14,\"iso_code\":\"PL\"}]"));

        [Fact]
        public async Task Prestashop_connections_are_saved_and_read_states_and_carriers()
        {
            var ecommerce = _fixture.Client.ApiClientFactory.Create<IEcommerceClient>();
            await ListsAsync();

            await ecommerce.UpdatePrestaShopConfig(new[] { Config("eco09-a"), Config("eco09-b") });

            Assert.Equal(new[] { "eco09-a", "eco09-b" }, (await ecommerce.PrestaShopConfigs()).Select(x => x.Name).OrderBy(x => x));
            var states = await ecommerce.PrestaShopStatuses(Config("eco09-a"));
            // States sorted by id read back with their paid flags, so "0" and "1" in the seeded
            // list come back as false and true.
            Assert.Equal(new[] { false, true }, states.OrderBy(x => x.Id).Select(x => x.Paid));
            Assert.Equal(new[] { "Courier", "Pickup" }, (await ecommerce.PrestaShopShippings(Config("eco09-a"))).Select(x => x.Name).OrderBy(x => x));
        }

        [Fact]
        public async Task The_scheduler_downloads_prestashop_orders_and_sends_stock()
        {
            var stock = await _fixture.ShopStockAsync();
            var m1 = stock.Prefix + "-M1";
            var name = "eco10-" + stock.Prefix;
            await ListsAsync();
            // The product with stock 0 lets a later update for m1 show the system's own stock
            // being sent.
            await _fixture.Shops.PutAsync("prestashop", "products", $"{{\"id\":5101,\"reference\":\"{m1}\",\"id_default_combination\":\"\"}}");
            await _fixture.Shops.PutAsync("prestashop", "stock_availables", "{\"id\":5101,\"id_product\":5101,\"id_product_attribute\":0,\"quantity\":0}");
            // Each pair is an order id with its order rows: 5201 holds two of M1 and one of M2,
            // and 5202 holds three of M1.
            foreach (var (id, rows) in new[] { (5201, $"{{\"product_reference\":\"{m1}\",\"product_quantity\":\"2\",\"unit_price_tax_incl\":\"12.30\",\"unit_price_tax_excl\":\"10.00\"}},{{\"product_reference\":\"{stock.Prefix}-M2\",\"product_quantity\":\"1\",\"unit_price_tax_incl\":\"7.50\",\"unit_price_tax_excl\":\"6.10\"}}"), (5202, $"{{\"product_reference\":\"{m1}\",\"product_quantity\":\"3\",\"unit_price_tax_incl\":\"12.30\",\"unit_price_tax_excl\":\"10.00\"}}") })
            {
                await _fixture.Shops.PutAsync("prestashop", "customers", $"{{\"id\":{id},\"email\":\"buyer{id}@example.test\",\"firstname\":\"Olga\",\"lastname\":\"Buyer{id}\",\"company\":\"\"}}");
                await _fixture.Shops.PutAsync("prestashop", "addresses", $"{{\"id\":{id},\"id_customer\":{id},\"firstname\":\"Olga\",\"lastname\":\"Buyer{id}\",\"company\":\"\",\"address1\":\"Prosta {id}\",\"address2\":\"\",\"postcode\":\"00-001\",\"city\":\"Warszawa\",\"phone\":\"500100200\",\"phone_mobile\":\"\",\"id_country\":14,\"vat_number\":\"\"}}");
                await _fixture.Shops.PutAsync("prestashop", "orders", $"{{\"id\":{id},\"reference\":\"PS{id}\",\"id_customer\":{id},\"id_address_delivery\":{id},\"id_address_invoice\":{id},\"id_currency\":1,\"id_carrier\":1,\"current_state\":2,\"payment\":\"Transfer\",\"total_paid\":\"24.60\",\"total_shipping\":\"10.00\",\"date_upd\":\"{DateTime.Now:yyyy-MM-dd HH:mm:ss}\"," +
                    $"\"associations\":{{\"order_rows\":[{rows}]}}}}");
            }
            // Maps the "Courier" carrier, the one every order uses through id_carrier 1, for the
            // order import.
            await _fixture.CourierMappingAsync(stock, (int)ExternalCourierSourceType.PrestaShop, "Courier");
            await _fixture.Client.ApiClientFactory.Create<IEcommerceClient>().UpdatePrestaShopConfig(new[] { Config(name) });

            var scheduler = _fixture.Client.ApiClientFactory.Create<ISchedulerClient>();
            await scheduler.Update(new List<SchedulerItemDto>
            {
                new SchedulerItemDto
                {
                    // The cron "* * * * *" runs the job every minute; its parameters are the
                    // worker config serialized as JSON.
                    Name = name, Type = SchedulerType.Prestashop, Cron = "* * * * *",
                    Parameters = JsonConvert.SerializeObject(new WorkerConfigPrestashopDto { Name = name, DownloadOrders = true, SendStock = true }),
                },
            });
            try
            {
                var deadline = DateTime.UtcNow.AddMinutes(3);
                // Waits for both orders, a stock update for m1 and lines on the last imported
                // order, failing after three minutes with the server log.
                while ((await _fixture.OrdersFromAsync(name)).Count < 2 || !(await _fixture.Shops.UpdatesAsync("prestashop")).Any(x => (string)x["key"] == m1) ||
                       (await _fixture.LinesAsync((await _fixture.OrdersFromAsync(name)).Last(), stock.Prefix)).Length == 0)
                {
                    if (DateTime.UtcNow > deadline)
                        throw new TimeoutException("The scheduled PrestaShop job did not finish:\n" + _fixture.Server.Log());
                    await Task.Delay(1000);
                }
            }
            finally
            {
                // An empty list removes the scheduled job even when waiting failed or timed out.
                await scheduler.Update(new List<SchedulerItemDto>());
            }

            var orders = await _fixture.OrdersFromAsync(name);
            Assert.Equal(new[] { "PS5201", "PS5202" }, orders.Select(x => x.ExternalOrder));
            // Lines use the net unit prices (10.00 and 6.10 rather than 12.30 and 7.50), the
            // ordered quantities, and a delivery line of 10.00 taken from total_shipping.
            Assert.Equal(new[] { "M1x2@10.00 M2x1@6.10 delivery@10.00", "M1x3@10.00 delivery@10.00" }, await Task.WhenAll(orders.Select(x => _fixture.LinesAsync(x, stock.Prefix))));
            Assert.Equal(10m, decimal.Parse((string)(await _fixture.Shops.UpdatesAsync("prestashop")).Last(x => (string)x["key"] == m1)["value"], CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// A material priced in a B2B group, recipients of that group with the given shop customer ids,
        /// a retail group without prices, and the connection's B2B price job scheduled every minute.
        /// </summary>
        private async Task<(StockFixtureResult Stock, CurrencyDto Currency, long Group, long Price, List<long> Recipients, PrestaShopConfigDto Config)> B2BAsync(string task, int product, params int[] customers)
        {
            var stock = await _fixture.ShopStockAsync();
            var name = task + "-" + stock.Prefix;
            await ListsAsync();
            // The shop product id is the one whose B2B price the tests wait for, and its reference
            // ties it to the first material.
            await _fixture.Shops.PutAsync("prestashop", "products", $"{{\"id\":{product},\"reference\":\"{stock.Prefix}-M1\",\"id_default_combination\":\"\"}}");
            var currency = await _fixture.Client.ApiClientFactory.Create<ICurrencyClient>().GetDefault();
            var routes = _fixture.Client.ApiClientFactory.Create<ICatalogRoutesClient>();
            // Two groups: B2B holds the price, while the retail group has no price and is set as
            // the connection's detail price group.
            var group = await routes.CreatePriceGroup(new PriceGroupDto { Reference = name + "-G", Name = "B2B", DefaultCurrency = currency, DefaultTaxRate = stock.TaxRate });
            var retail = await routes.CreatePriceGroup(new PriceGroupDto { Reference = name + "-D", Name = "Detal", DefaultCurrency = currency, DefaultTaxRate = stock.TaxRate });
            // Net 8 and gross 9.84 is 8 × 1.23.
            var price = await _fixture.Client.ApiClientFactory.Create<IMaterialPriceClient>().Create(new MaterialPriceDto { Material = new MaterialDto { Id = stock.MaterialIds[0] }, Currency = currency, TaxRate = stock.TaxRate, PriceGroup = new PriceGroupDto { Id = group }, PriceNetto = 8, PriceBrutto = 9.84m });
            var recipients = new List<long>();
            // One recipient per shop customer id, each linked through PrestaB2BId and placed in
            // the B2B group.
            foreach (var customer in customers)
                recipients.Add(await _fixture.Client.ApiClientFactory.Create<IRecipientClient>().Create(new RecipientDto
                {
                    Reference = name + customer, Name = name, Address = new AddressDto(), CompanyDetail = new CompanyDetailDto(), NotificationSetting = new RecipientNotificationSettingDto(),
                    PrestaB2BId = customer, PriceGroup = new PriceGroupDto { Id = group },
                }));
            var config = Config(name);
            (config.UseB2B, config.B2BSendPrice, config.PriceGroupPriceDetailId, config.LastTimeSendB2BPrice) = (true, B2BSendTypePrice.price, retail, DateTime.Now.AddHours(-1));
            await _fixture.Client.ApiClientFactory.Create<IEcommerceClient>().UpdatePrestaShopConfig(new[] { config });
            await _fixture.Client.ApiClientFactory.Create<ISchedulerClient>().Update(new List<SchedulerItemDto>
            {
                new SchedulerItemDto
                {
                    Name = name, Type = SchedulerType.Prestashop, Cron = "* * * * *",
                    Parameters = JsonConvert.SerializeObject(new WorkerConfigPrestashopDto { Name = name, SendPriceForB2B = true }),
                },
            });
            return (stock, currency, group, price, recipients, config);
        }

        // The scheduled job runs once a minute, so the shop is given four minutes to receive the update.
        private Task UntilSentAsync(Func<JsonNode, bool> update) =>
            Background.BackgroundTests.EventuallyAsync(async () => (await _fixture.Shops.UpdatesAsync("prestashop")).Any(update), _fixture.Server.Log, 240);

        [Fact]
        public async Task A_removed_b2b_price_is_deleted_from_the_shop_also_without_a_retail_price()
        {
            // Product 5301 with a single customer, 5401.
            var b2b = await B2BAsync("eco11", 5301, 5401);
            var ecommerce = _fixture.Client.ApiClientFactory.Create<IEcommerceClient>();
            try
            {
                // The recipient's group price goes to the shop as its B2B price.
                await UntilSentAsync(x => (string)x["kind"] == "price" && (string)x["key"] == "5301");

                // The run time is saved with the connection, so the next run sends only what changed since.
                await Background.BackgroundTests.EventuallyAsync(async () => (await ecommerce.PrestaShopConfigs()).Single(x => x.Name == b2b.Config.Name).LastTimeSendB2BPrice > DateTime.Now.AddMinutes(-30), _fixture.Server.Log);

                // Deleting the group price removes the B2B price; the retail group has no price of
                // the material to measure a discount against, which a removal needs none of.
                await _fixture.Client.ApiClientFactory.Create<IMaterialPriceClient>().Delete(b2b.Price);
                (b2b.Config.B2BSendPrice, b2b.Config.LastTimeSendB2BPrice) = (B2BSendTypePrice.discount, DateTime.Now.AddHours(-1));
                // The changed mode and time only take effect once the connection is saved again.
                await ecommerce.UpdatePrestaShopConfig(new[] { b2b.Config });
                // The shop service records a specific_prices update valued "deleted" when the B2B
                // price is removed.
                await UntilSentAsync(x => (string)x["kind"] == "specific_prices" && (string)x["value"] == "deleted");
            }
            finally
            {
                // An empty list stops the minute job even when waiting timed out.
                await _fixture.Client.ApiClientFactory.Create<ISchedulerClient>().Update(new List<SchedulerItemDto>());
            }
        }

        [Fact]
        public async Task A_recipient_that_left_the_price_group_gets_no_later_group_price()
        {
            // Two customers, so Recipients[0] belongs to 5402 and Recipients[1] to 5403.
            var b2b = await B2BAsync("eco12", 5302, 5402, 5403);
            var recipients = _fixture.Client.ApiClientFactory.Create<IRecipientClient>();
            try
            {
                await UntilSentAsync(x => (string)x["kind"] == "price" && (string)x["key"] == "5302");

                // The first recipient leaves the group, then the group price changes: only the
                // second recipient, still in the group, gets the new price.
                var dto = await recipients.Get(b2b.Recipients[0]);
                // Clearing the price group takes the first recipient out of the B2B group before
                // the price changes.
                dto.PriceGroup = null;
                await recipients.Update(b2b.Recipients[0], dto);
                // The new price is net 9 and gross 9 × 1.23 = 11.07.
                await _fixture.Client.ApiClientFactory.Create<IMaterialPriceClient>().Update(b2b.Price, new MaterialPriceDto { Id = b2b.Price, Material = new MaterialDto { Id = b2b.Stock.MaterialIds[0] }, Currency = b2b.Currency, TaxRate = b2b.Stock.TaxRate, PriceGroup = new PriceGroupDto { Id = b2b.Group }, PriceNetto = 9, PriceBrutto = 11.07m });
                // Turns a price update into "customer@price" from the JSON held in its value, and
                // any other kind into null, so both checks compare simple strings.
                string Sent(JsonNode x) => (string)x["kind"] == "price" ? (string)JsonNode.Parse((string)x["value"])["id_customer"] + "@" + (string)JsonNode.Parse((string)x["value"])["price"] : null;
                // The shop service records the price with six decimals, so net 9 shows as
                // "9.000000".
                await UntilSentAsync(x => Sent(x) == "5403@9.000000");
                // Checked after 5403 got the new price, so the same run had its chance to send one
                // to 5402.
                Assert.DoesNotContain("5402@9.000000", (await _fixture.Shops.UpdatesAsync("prestashop")).Select(Sent));
            }
            finally
            {
                await _fixture.Client.ApiClientFactory.Create<ISchedulerClient>().Update(new List<SchedulerItemDto>());
            }
        }
    }
}
