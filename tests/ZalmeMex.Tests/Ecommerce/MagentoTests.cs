/*
 * Checks the Magento 2 and Magento 1 connections end to end against the shop service reached
 * through _fixture.Shops. Each test seeds that service with products, attributes or orders as
 * JSON, saves a connection whose address points at it, and then either calls the test endpoints
 * directly or runs the worker with a WorkerConfigDto until a condition holds. After the worker
 * run, the tests read what reached the system (orders, materials) and what the system sent back
 * (the updates recorded by the shop service, read by their "key" and "value"). Connection names
 * carry a per-test prefix so tests sharing the collection fixture do not match each other's data.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Worker;

namespace ZalmeMex.Tests.Ecommerce
{
    [Collection(EcommerceCollection.Name)]
    public class MagentoTests
    {
        private readonly EcommerceFixture _fixture;

        public MagentoTests(EcommerceFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Builds a Magento 2 connection aimed at the shop service's /magento2/ path; the password
        /// can be overridden to check a failing login.
        /// </summary>
        private MagentoV2ConfigDto ConfigV2(string name, string password = "magento2-pass") => new MagentoV2ConfigDto
        {
            Name = name,
            ApiUri = _fixture.Shops.Url + "/magento2/",
            ApiUser = "magento2-user",
            ApiPassword = password,
            OrderDownloadAll = true,
        };

        /// <summary>
        /// Builds a Magento 1 connection aimed at the shop service's SOAP v2 path; the key can be
        /// overridden to check a failing login.
        /// </summary>
        private MagentoV1ConfigDto ConfigV1(string name, string key = "magento1-key") => new MagentoV1ConfigDto
        {
            Name = name,
            AddresApi = _fixture.Shops.Url + "/magento1/index.php/api/v2_soap/index",
            ApiUser = "magento1-user",
            ApiKey = key,
            OrderDownloadAll = true,
        };

        [Fact]
        public async Task Magento2_connections_are_saved_and_tested()
        {
            var ecommerce = _fixture.Client.ApiClientFactory.Create<IEcommerceClient>();

            await ecommerce.UpdateMagentoV2Config(new[] { ConfigV2("eco07-a"), ConfigV2("eco07-b") });

            // The assertion expects exactly these two names, so saving a list is expected to
            // replace earlier Magento 2 connections; the names are sorted because the returned
            // order is not checked.
            Assert.Equal(new[] { "eco07-a", "eco07-b" }, (await ecommerce.MagentoV2Configs()).Select(x => x.Name).OrderBy(x => x));
            // With the right credentials the test call returns a non-empty string, which the next
            // test contrasts with the empty result of a wrong password.
            Assert.False(string.IsNullOrEmpty(await ecommerce.MagentoV2Test(ConfigV2("eco07-a"))));
        }

        [Fact]
        public async Task A_wrong_magento2_password_gives_no_token()
        {
            var ecommerce = _fixture.Client.ApiClientFactory.Create<IEcommerceClient>();
            // A bad password yields an empty or null result rather than an exception, unlike the
            // Magento 1 test call.
            Assert.True(string.IsNullOrEmpty(await ecommerce.MagentoV2Test(ConfigV2("eco07-wrong", "wrong"))));
        }

        [Fact]
        public async Task The_worker_downloads_magento2_orders_and_sends_stock()
        {
            var stock = await _fixture.ShopStockAsync();
            var m1 = stock.Prefix + "-M1";
            var name = "eco08-" + stock.Prefix;
            // The shop product starts with qty 0 and out of stock, so a later update under this
            // SKU can only come from the system sending its own stock.
            await _fixture.Shops.PutAsync("magento2", "products", $"{{\"id\":8101,\"sku\":\"{m1}\",\"name\":\"{m1}\",\"price\":10,\"extension_attributes\":{{\"stock_item\":{{\"qty\":0,\"is_in_stock\":false}}}}}}");
            foreach (var id in new[] { 8201, 8202 })
            {
                // The same address JSON is used as both billing and shipping address, with the
                // order id in the buyer's name and street to tell the two orders apart.
                var address = $"{{\"entity_id\":{id},\"firstname\":\"Iga\",\"lastname\":\"Buyer{id}\",\"company\":\"\",\"street\":[\"Prosta {id}\"],\"city\":\"Warszawa\",\"postcode\":\"00-001\",\"country_id\":\"PL\",\"telephone\":\"500100200\",\"email\":\"buyer{id}@example.test\",\"vat_id\":\"\"}}";
                await _fixture.Shops.PutAsync("magento2", "orders", $"{{\"entity_id\":{id},\"increment_id\":\"M{id}\",\"status\":\"processing\",\"store_name\":\"Main\",\"order_currency_code\":\"PLN\",\"customer_email\":\"buyer{id}@example.test\"," +
                    $"\"created_at\":\"{DateTime.Now:yyyy-MM-dd HH:mm:ss}\",\"updated_at\":\"{DateTime.Now:yyyy-MM-dd HH:mm:ss}\",\"shipping_incl_tax\":10,\"status_histories\":[]," +
                    $"\"items\":[{{\"sku\":\"{m1}\",\"qty_ordered\":2,\"price_incl_tax\":12.3,\"tax_percent\":23}}],\"billing_address\":{address}," +
                    $"\"extension_attributes\":{{\"shipping_assignments\":[{{\"shipping\":{{\"address\":{address},\"method\":\"flatrate_flatrate\"}}}}]}}}}");
            }
            // The connection is saved only after the shop holds the orders and product, so the
            // first worker pass already finds them.
            await _fixture.Client.ApiClientFactory.Create<IEcommerceClient>().UpdateMagentoV2Config(new[] { ConfigV2(name) });

            var config = new WorkerConfigDto();
            config.MagentoWorkerConfigList.Add(new WorkerConfigMagentoDto { Name = name, DownloadOrders = true, SendStock = true });
            // The worker keeps running until both orders are in the system and at least one stock
            // update for m1 has reached the shop.
            await _fixture.RunWorkerUntilAsync(config, async () =>
                (await _fixture.OrdersFromAsync(name)).Count == 2 &&
                (await _fixture.Shops.UpdatesAsync("magento2")).Any(x => (string)x["key"] == m1));

            Assert.Equal(new[] { "M8201", "M8202" }, (await _fixture.OrdersFromAsync(name)).Select(x => x.ExternalOrder));
            // The last update for the SKU holds the latest value sent; it is parsed with the
            // invariant culture so the dot separator parses on any machine culture.
            Assert.Equal(10m, decimal.Parse((string)(await _fixture.Shops.UpdatesAsync("magento2")).Last(x => (string)x["key"] == m1)["value"], CultureInfo.InvariantCulture));
        }

        [Fact]
        public async Task The_worker_sends_magento2_stock_of_a_sku_with_a_slash_and_a_space()
        {
            var stock = await _fixture.ShopStockAsync();
            // A SKU with a slash and a space, characters that must be escaped when placed in a URL
            // path, checks that the stock update still arrives under the raw SKU.
            var sku = stock.Prefix + "/M 1";
            var name = "eco15-" + stock.Prefix;
            var materials = _fixture.Client.ApiClientFactory.Create<IMaterialClient>();
            // Assert.Single requires exactly one material with the -M1 reference; its reference is
            // then renamed to the odd SKU so stock is sent for it.
            var material = Assert.Single((await materials.List(new MaterialFilterDto { ReferenceFilter = stock.Prefix + "-M1", FetchMaterialTradeInfo = true })).Items);
            material.Reference = sku;
            await materials.Update(material.Id, material);
            await _fixture.Shops.PutAsync("magento2", "products", $"{{\"id\":8102,\"sku\":\"{sku}\",\"name\":\"{sku}\",\"price\":10}}");
            await _fixture.Client.ApiClientFactory.Create<IEcommerceClient>().UpdateMagentoV2Config(new[] { ConfigV2(name) });

            var config = new WorkerConfigDto();
            config.MagentoWorkerConfigList.Add(new WorkerConfigMagentoDto { Name = name, SendStock = true });
            // Only SendStock is enabled here, so the worker stops as soon as an update for the odd
            // SKU is recorded.
            await _fixture.RunWorkerUntilAsync(config, async () => (await _fixture.Shops.UpdatesAsync("magento2")).Any(x => (string)x["key"] == sku));

            Assert.Equal(10m, decimal.Parse((string)(await _fixture.Shops.UpdatesAsync("magento2")).Last(x => (string)x["key"] == sku)["value"], CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// A Magento 2 product changed lately with a described attribute and one the shop's attribute
        /// list lacks, downloaded as a new material by the worker; the material of that reference.
        /// </summary>
        private async Task<MaterialDto> DownloadedMagento2ProductAsync(string task, int id, Action<MagentoV2ConfigDto> configure = null)
        {
            // "MA" plus the first eight hex characters of a new GUID, upper-cased, gives a
            // ten-character prefix unique to each call, so attributes, SKU and connection name
            // never collide between tests.
            var prefix = "MA" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
            var name = task + "-" + prefix;
            // Only the {prefix}_color attribute is listed by the shop; the product below also
            // carries {prefix}_gone, which this list lacks.
            await _fixture.Shops.PutAsync("magento2", "attributes", $"{{\"attribute_code\":\"{prefix}_color\",\"frontend_input\":\"text\",\"is_visible_on_front\":\"1\",\"default_frontend_label\":\"Kolor\"}}");
            await _fixture.Shops.PutAsync("magento2", "products", $"{{\"id\":{id},\"sku\":\"{prefix}-V\",\"name\":\"Shop product\",\"weight\":\"1.5\",\"updated_at\":\"{DateTime.Now:yyyy-MM-dd HH:mm:ss}\"," +
                $"\"custom_attributes\":[{{\"attribute_code\":\"{prefix}_color\",\"value\":\"Red\"}},{{\"attribute_code\":\"{prefix}_gone\",\"value\":\"1\"}}]}}");
            var shop = ConfigV2(name);
            shop.MaterialAddNew = true;
            // Lets a test change the connection, such as a group attribute, before it is saved.
            configure?.Invoke(shop);
            await _fixture.Client.ApiClientFactory.Create<IEcommerceClient>().UpdateMagentoV2Config(new[] { shop });

            var materials = _fixture.Client.ApiClientFactory.Create<IMaterialClient>();
            var config = new WorkerConfigDto();
            config.MagentoWorkerConfigList.Add(new WorkerConfigMagentoDto { Name = name, DownloadMaterials = true });
            // Polls the plain list until the material exists, then fetches it once more with trade
            // info, which the polling query does not request.
            await _fixture.RunWorkerUntilAsync(config, async () => (await materials.List(new MaterialFilterDto { ReferenceFilter = prefix + "-V" })).Items.Any());
            return Assert.Single((await materials.List(new MaterialFilterDto { ReferenceFilter = prefix + "-V", FetchMaterialTradeInfo = true })).Items);
        }

        [Fact]
        public async Task A_magento2_product_with_an_attribute_the_shop_does_not_list_is_downloaded()
        {
            var material = await DownloadedMagento2ProductAsync("eco13", 8301);
            // Only the listed attribute appears, as label and value ("Kolor" and "Red"); the
            // unlisted attribute adds nothing and does not stop the download.
            Assert.Equal("Kolor:Red", material.MaterialTradeInfo.DescriptionLong);
        }

        [Fact]
        public async Task A_magento2_group_attribute_the_shop_does_not_list_leaves_the_material_without_a_group()
        {
            // The name is task + "-" + prefix, and "eco14-" is six characters, so Substring(6)
            // yields the prefix; for a prefix of MA followed by eight characters the group code
            // becomes that prefix plus "_gone", the attribute the shop does not list.
            var material = await DownloadedMagento2ProductAsync("eco14", 8302, shop => shop.MaterialAssignGroupByAttributeCode = shop.Name.Substring(6) + "_gone");
            Assert.Null(material.MaterialGroup);
        }

        [Fact]
        public async Task Magento1_connections_are_saved_and_tested()
        {
            var ecommerce = _fixture.Client.ApiClientFactory.Create<IEcommerceClient>();

            await ecommerce.UpdateMagentoV1Config(new[] { ConfigV1("eco05-a"), ConfigV1("eco05-b") });

            Assert.Equal(new[] { "eco05-a", "eco05-b" }, (await ecommerce.MagentoV1Configs()).Select(x => x.Name).OrderBy(x => x));
            Assert.False(string.IsNullOrEmpty(await ecommerce.MagentoV1Test(ConfigV1("eco05-a"))));
            // Unlike Magento 2, a wrong Magento 1 key surfaces as an exception from the test call.
            await Assert.ThrowsAnyAsync<Exception>(() => ecommerce.MagentoV1Test(ConfigV1("eco05-wrong", "wrong")));
        }

        [Fact]
        public async Task The_worker_downloads_magento1_materials_and_orders_and_sends_stock()
        {
            var stock = await _fixture.ShopStockAsync();
            var m1 = stock.Prefix + "-M1";
            var name = "eco06-" + stock.Prefix;
            // The code sends stock for every shop position changed lately and stops at one the shop
            // does not know, so the shop holds them all (those of the other shop tests too).
            var materials = _fixture.Client.ApiClientFactory.Create<IMaterialClient>();
            foreach (var material in (await materials.List(new MaterialFilterDto { ReferenceFilter = "SF%", FetchMaterialTradeInfo = true })).Items.Where(x => x.MaterialTradeInfo?.IsEcommerceShopPosition == true))
                await _fixture.Shops.PutAsync("magento1", "products", $"{{\"sku\":\"{material.Reference}\",\"qty\":\"0\"}}");
            // A product changed lately that the system does not hold yet.
            await _fixture.Shops.PutAsync("magento1", "products", $"{{\"sku\":\"{stock.Prefix}-new\",\"name\":\"Shop product\",\"weight\":\"1.5\",\"updated_at\":\"{DateTime.Now:yyyy-MM-dd HH:mm:ss}\"}}");
            // The tax rate is held as a fraction, so a rate of 0.23 is sent as 23; the invariant
            // culture keeps a dot in the string.
            var tax = (stock.TaxRate.Value * 100).ToString(CultureInfo.InvariantCulture);
            foreach (var id in new[] { 6201, 6202 })
            {
                var address = $"{{\"address_id\":\"{id}\",\"company\":\"\",\"firstname\":\"Ola\",\"lastname\":\"Buyer{id}\",\"street\":\"Prosta {id}\",\"city\":\"Warszawa\",\"postcode\":\"00-001\",\"country_id\":\"PL\",\"telephone\":\"500100200\"}}";
                // Each order has two of m1 at price 10, so row_total is 2 × 10 = 20; only V6201
                // and V6202 fall inside the download window.
                await _fixture.Shops.PutAsync("magento1", "orders", $"{{\"order_id\":{id},\"increment_id\":\"V{id}\",\"status\":\"processing\",\"order_currency_code\":\"PLN\",\"created_at\":\"{DateTime.Now:yyyy-MM-dd HH:mm:ss}\"," +
                    $"\"shipping_address_id\":\"{id}\",\"customer_email\":\"buyer{id}@example.test\",\"store_name\":\"Main\",\"shipping_amount\":\"0\",\"billing_address_id\":\"{id}\",\"shipping_address\":{address},\"billing_address\":{address}," +
                    $"\"items\":[{{\"sku\":\"{m1}\",\"product_type\":\"simple\",\"qty_ordered\":\"2\",\"price\":\"10\",\"tax_percent\":\"{tax}\",\"tax_amount\":\"4.6\",\"row_total\":\"20\"}}],\"status_history\":[]}}");
            }
            // An order older than the download window stays in the shop.
            await _fixture.Shops.PutAsync("magento1", "orders", $"{{\"order_id\":6203,\"increment_id\":\"V6203\",\"created_at\":\"{DateTime.Now.AddDays(-2):yyyy-MM-dd HH:mm:ss}\"}}");
            var config1 = ConfigV1(name);
            config1.MaterialAddNew = true;
            // Without a numbering of its own the code falls back to a goods-receipt (PZ) one, which
            // the setup does not hold.
            config1.DocumentNumberTypeId = (await Courier.CourierData.DocumentNumberAsync(_fixture.Client, DocumentType.ShippingDocument)).Id;
            await _fixture.Client.ApiClientFactory.Create<IEcommerceClient>().UpdateMagentoV1Config(new[] { config1 });

            var config = new WorkerConfigDto();
            config.MagentoV1WorkerConfigList.Add(new WorkerConfigMagentoV1Dto { Name = name, DownloadMaterials = true, DownloadOrders = true, SendStock = true });
            // Three enabled tasks share one run; it ends once both orders arrived and stock for m1
            // reached the shop.
            await _fixture.RunWorkerUntilAsync(config, async () =>
                (await _fixture.OrdersFromAsync(name)).Count == 2 &&
                (await _fixture.Shops.UpdatesAsync("magento1")).Any(x => (string)x["key"] == m1));

            // The shop product that the system did not hold before is created as a material
            // carrying the shop's product name.
            Assert.Equal("Shop product", Assert.Single((await materials.List(new MaterialFilterDto { ReferenceFilter = stock.Prefix + "-NEW" })).Items).Name);
            // V6203, created two days back, is absent, so only the two recent orders are imported,
            // in this order.
            Assert.Equal(new[] { "V6201", "V6202" }, (await _fixture.OrdersFromAsync(name)).Select(x => x.ExternalOrder));
            Assert.Equal(10m, decimal.Parse((string)(await _fixture.Shops.UpdatesAsync("magento1")).Last(x => (string)x["key"] == m1)["value"], CultureInfo.InvariantCulture));
        }
    }
}
