using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.Worker;
using ZalmeMex.Tests.Inbound;

namespace ZalmeMex.Tests.Ecommerce
{
    /// <summary>
    /// The shops' stand-in and an API server of its own (set up with the first user), one for the
    /// e-commerce test classes: the worker configuration is one per database.
    /// </summary>
    public sealed class EcommerceFixture : IAsyncLifetime
    {
        public ShopStandIn Shops { get; private set; }
        public ApiServer Server { get; private set; }
        public WmsApiClient Client { get; private set; }

        public async Task InitializeAsync()
        {
            Shops = new ShopStandIn();
            Server = ApiServer.Start();
            await Server.Client().ApiClientFactory.Create<ISetupClient>().Setup(ApiServer.AdminLogin, ApiServer.AdminPassword);
            Client = Server.AdminClient();
        }

        /// <summary>
        /// Two materials with stock received in the last hours (StockFixture) marked as shop
        /// positions, whose stock the shops' send-stock steps push.
        /// </summary>
        public async Task<StockFixtureResult> ShopStockAsync()
        {
            var stock = await StockFixture.CreateAsync(Client, 10m, 4m);
            var materials = Client.ApiClientFactory.Create<IMaterialClient>();
            var listed = await materials.List(new MaterialFilterDto { ReferenceFilter = stock.Prefix + "%", FetchMaterialTradeInfo = true });
            foreach (var material in listed.Items)
            {
                material.MaterialTradeInfo ??= new MaterialTradeInfoDto();
                material.MaterialTradeInfo.IsEcommerceShopPosition = true;
                material.Unit = stock.Unit;
                material.TaxRate = stock.TaxRate;
                await materials.Update(material.Id, material);
            }
            return stock;
        }

        /// <summary>
        /// Stores a worker configuration, then runs a second API process on the same database, whose
        /// worker reads it at start and runs its cycles, until the condition holds.
        /// </summary>
        public async Task RunWorkerUntilAsync(WorkerConfigDto config, Func<Task<bool>> condition)
        {
            config.Enabled = true;
            config.ThreadSleepTime = 5;
            await Client.ApiClientFactory.Create<IWorkerClient>().Update(config);
            using var worker = new WorkerProcess(Server);
            var deadline = DateTime.UtcNow.AddMinutes(2);
            while (!await condition())
            {
                if (DateTime.UtcNow > deadline)
                    throw new TimeoutException("The worker did not finish:\n" + worker.Log());
                await Task.Delay(1000);
            }
            await Client.ApiClientFactory.Create<IWorkerClient>().Update(new WorkerConfigDto());
        }

        /// <summary>The shipping documents downloaded from the shop configuration of that name.</summary>
        public async Task<List<ShippingDocumentDto>> OrdersFromAsync(string source)
        {
            var documents = await Client.ApiClientFactory.Create<IShippingDocumentClient>().FindAll(new ShippingDocumentFilterDto());
            return documents.Items.Where(x => x.SourceDetails == source).OrderBy(x => x.ExternalOrder).ToList();
        }

        /// <summary>
        /// The e-commerce courier mapping (as the courier list's editor saves it) of a shop's delivery
        /// name to a delivery service at 23% under the source number the shop's download looks it up by.
        /// </summary>
        public async Task CourierMappingAsync(StockFixtureResult stock, int source, string name)
        {
            var delivery = await Client.ApiClientFactory.Create<IServiceItemClient>().Create(new ServiceItemDto { Reference = stock.Prefix + "-D", Name = "Dostawa", NetUnitPrice = 10, GrossUnitPrice = 12.3m, MeasurementUnit = stock.Unit, TaxRate = stock.TaxRate, MaterialTradeInfo = new MaterialTradeInfoDto() });
            await Client.ApiClientFactory.Create<IEcommerceClient>().CreateCourier(new EcommerceCourierDto { Source = (DocumentSource)source, ExternalCourierName = name, ServiceItem = new ServiceItemDto { Id = delivery } });
        }

        /// <summary>An order's lines as "materialxquantity@net price" and its delivery's net price.</summary>
        public async Task<string> LinesAsync(ShippingDocumentDto order, string prefix)
        {
            var documents = Client.ApiClientFactory.Create<IShippingDocumentClient>();
            var lines = (await documents.Positions(order.Id)).OrderBy(x => x.Material.Reference).Select(x => FormattableString.Invariant($"{x.Material.Reference.Replace(prefix + "-", "")}x{x.PlannedQuantity:0.##}@{x.NetUnitPrice:0.00}"));
            var services = (await documents.DocumentConnectedServices(order.Id)).Select(x => FormattableString.Invariant($"delivery@{x.SingleUnitPrice:0.00}"));
            return string.Join(" ", lines.Concat(services));
        }

        public Task DisposeAsync()
        {
            Server?.Dispose();
            Shops?.Dispose();
            return Task.CompletedTask;
        }
    }

    /// <summary>The e-commerce test classes share one stand-in and one API server.</summary>
    [CollectionDefinition(Name)]
    public class EcommerceCollection : ICollectionFixture<EcommerceFixture>
    {
        public const string Name = "Ecommerce";
    }

    /// <summary>
    /// A second run of the API (ZalmeMex.Api) on the fixture's database, so the worker it starts reads the
    /// stored worker configuration and runs its first cycle at once (the first server's worker read
    /// the disabled default at its start and sleeps for five minutes).
    /// </summary>
    public sealed class WorkerProcess : IDisposable
    {
        private readonly Process _process;
        private readonly StringBuilder _log = new StringBuilder();

        public WorkerProcess(ApiServer server)
        {
            var folder = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(folder.FullName, "ZalmeMex.sln")))
                folder = folder.Parent;
            var configuration = new DirectoryInfo(Path.TrimEndingDirectorySeparator(AppContext.BaseDirectory)).Parent.Name;
            var url = $"http://127.0.0.1:{PostgresCluster.FreePort()}";
            var start = new ProcessStartInfo("dotnet", "ZalmeMex.Api.dll")
            {
                WorkingDirectory = Path.Combine(folder.FullName, "ZalmeMex.Api", "bin", configuration, "net10.0"),
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.Environment["WMS_CONFIG_DIR"] = Path.Combine(folder.FullName, "ZalmeMex.Api", "configuration");
            start.Environment["WMS_CONN_STRING"] = server.ConnectionString;
            start.Environment["WMS_API_URLS"] = url;
            start.Environment["WMS_PARENT_PROC_ID"] = Environment.ProcessId.ToString();
            _process = Process.Start(start);
            _process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (_log) _log.AppendLine(e.Data); };
            _process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (_log) _log.AppendLine(e.Data); };
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
        }

        public string Log()
        {
            lock (_log)
                return _log.ToString();
        }

        public void Dispose()
        {
            if (!_process.HasExited)
                _process.Kill(true);
            _process.Dispose();
        }
    }
}
