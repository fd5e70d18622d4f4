using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Ecommerce;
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

        private ShoploConfigDto Config(string name) => new ShoploConfigDto
        {
            Name = name,
            ApiUrl = _fixture.Shops.Url,
            ApiToken = "shoplo-token",
            ApiSecretToken = "shoplo-secret",
            OrderDownloadAll = true,
        };

        [Fact]
        public async Task ECO03_shoplo_connections_are_saved_and_listed()
        {
            var ecommerce = _fixture.Client.ApiClientFactory.Create<IEcommerceClient>();

            await ecommerce.UpdateShoploConfig(new[] { Config("eco03-a"), Config("eco03-b") });

            var configs = await ecommerce.ShoploConfigs();
            Assert.Equal(new[] { "eco03-a", "eco03-b" }, configs.Select(x => x.Name).OrderBy(x => x));
            Assert.All(configs, x => Assert.Equal("shoplo-token", x.ApiToken));
        }

        [Fact]
        public async Task ECO04_the_worker_sends_stock_to_shoplo()
        {
            var stock = await _fixture.ShopStockAsync();
            var m1 = stock.Prefix + "-M1";
            var name = "eco04-" + stock.Prefix;
            await _fixture.Shops.PutAsync("shoplo", "products", $"{{\"id\":4101,\"title\":\"{m1}\",\"variants\":[{{\"id\":4111,\"sku\":\"{m1}\",\"quantity\":0}}]}}");
            await _fixture.Client.ApiClientFactory.Create<IEcommerceClient>().UpdateShoploConfig(new[] { Config(name) });

            var config = new WorkerConfigDto();
            config.ShoploWorkerConfigList.Add(new WorkerConfigShoploDto { Name = name, SendStock = true });
            await _fixture.RunWorkerUntilAsync(config, async () =>
                (await _fixture.Shops.UpdatesAsync("shoplo")).Any(x => (string)x["key"] == m1));

            Assert.Equal(10m, decimal.Parse((string)(await _fixture.Shops.UpdatesAsync("shoplo")).Last(x => (string)x["key"] == m1)["value"], CultureInfo.InvariantCulture));
        }
    }
}
