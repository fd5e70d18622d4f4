/*
 * Integration tests for analyses over orders. Each test builds its own data through the API client
 * under a unique prefix, starts an analysis by posting its parameters to an "analysis/{route}"
 * endpoint over HTTP, and reads the result back through IAnalysisClient. The prefix doubles as the
 * analysis's friendly name, so a test can look for its own analysis in the list.
 * ProductionOnMachineAsync and Stations provide the data and parameters shared by the two
 * production-station tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.OccupancyProductionStations;
using ZalmeMex.ServiceInterfaces.AnalysisService.OutcomeOrder;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.Tests.Inbound;
using ZalmeMex.Tests.Integration;
using ZalmeMex.Tests.Stock;

namespace ZalmeMex.Tests.Analyses
{
    /// <summary>
    /// Analyses of orders (production stations, outbound orders). No client in this
    /// version starts them, so they are started over HTTP with a signed-in token and read back
    /// through the client.
    /// </summary>
    public class OrderAnalysisTests
    {
        /// <summary>
        /// Posts the parameters as JSON with the friendly name in the query and returns the id of
        /// the created analysis. The HTTP client is signed in as an external system and is disposed
        /// when the method returns.
        /// </summary>
        private static async Task<long> StartAsync(string route, string name, object parameters)
        {
            using var http = await IntegrationData.ExternalSystemAsync(await ApiServer.Shared);
            var response = await http.PostAsync($"analysis/{route}?friendlyName={name}",
                new StringContent(JsonConvert.SerializeObject(parameters), Encoding.UTF8, "application/json"));
            return await IntegrationData.CreatedIdAsync(response);
        }

        /// <summary>A machine, a product made on it (2 h) and a production order of 3 of the product.</summary>
        private static async Task<(string Prefix, long MachineId, long OrderId)> ProductionOnMachineAsync(WmsApiClient client)
        {
            // The unique prefix keeps each test's machine, product, customer and order apart from
            // data that other tests leave on the shared server.
            var prefix = IntegrationData.Unique("OPS");
            var machineId = await client.ApiClientFactory.Create<IMachineClient>().Create(new MachineDto { Reference = prefix + "-MC", Name = prefix + " machine" });
            var productId = await StockFixture.CreateMaterialAsync(client, prefix + "-PROD",
                await client.ApiClientFactory.Create<IMeasurementUnitClient>().GetDefault(), await client.ApiClientFactory.Create<ITaxRateClient>().GetDefault());
            // Links the product to the machine with quantity 2, which the occupancy test later
            // expects back as a planned time of 2.
            await client.ApiClientFactory.Create<IMaterialClient>().SaveMachines(productId, new MaterialDto
            {
                IsOnMachines = true,
                Machines = new List<MaterialMachineDto> { new MaterialMachineDto { Machine = new MachineDto { Id = machineId }, Quantity = 2m, OrderItem = 1 } },
            });
            var recipientId = await client.ApiClientFactory.Create<IRecipientClient>().Create(new RecipientDto { Reference = prefix + "-R", Name = prefix + " customer" });
            // The order has one line of 3 units planned for tomorrow, so a period that ends before
            // tomorrow leaves it out.
            var orderId = await client.ApiClientFactory.Create<IProductionDocumentClient>().Create(new ProductionDocumentDto
            {
                Number = prefix + "/ZP",
                IssueDate = DateTime.Now,
                PlannedDate = DateTime.Now.AddDays(1),
                DocumentNumber = await Numbering.DefineAsync(client, DocumentType.ProductionDocument, "ZP"),
                Recipient = new RecipientDto { Id = recipientId },
                Currency = await client.ApiClientFactory.Create<ICurrencyClient>().GetDefault(),
                Positions = new List<ProductionDocumentPositionDto>
                {
                    new ProductionDocumentPositionDto { PositionOrder = 1, Material = new MaterialDto { Id = productId }, PlannedQuantity = 3m, PlannedDate = DateTime.Today.AddDays(1) },
                },
            });
            return (prefix, machineId, orderId);
        }

        /// <summary>
        /// Narrows the analysis to this test's machine and order, and to positions in status New,
        /// the status a freshly created order line is expected to have.
        /// </summary>
        private static OccupancyProductionStationsParametersDto Stations(long machineId, long orderId) => new OccupancyProductionStationsParametersDto
        {
            Machines = new List<long> { machineId },
            ProductionDocuments = new List<long> { orderId },
            Statuses = new List<ProductionDocumentPositionStatus> { ProductionDocumentPositionStatus.New },
        };

        [Fact]
        public async Task Production_station_occupancy_lists_the_order_lines_planned_on_a_machine()
        {
            var client = await AnalysisData.AdminAsync();
            var (prefix, machineId, orderId) = await ProductionOnMachineAsync(client);

            var id = await StartAsync("occupancy-production-stations", prefix, Stations(machineId, orderId));

            // Assert.Single also checks that the filters leave exactly one station.
            var station = Assert.Single(await client.ApiClientFactory.Create<IAnalysisClient>().GetOccupancyProductionStationsAnalysis(id));
            Assert.Equal(prefix + "-MC", station.MachinesReference);
            var line = Assert.Single(station.Items);
            Assert.Equal(prefix + "/ZP", line.Number);
            // Nothing has been produced yet, so the whole planned 3 is still unrealized.
            Assert.Equal(3m, line.UnrealizedQuantity);
            // Expects one planned production for the line, and a planned time of 2 taken from the
            // machine link made in ProductionOnMachineAsync.
            Assert.Equal(2m, Assert.Single(line.UserProductions).PlannedTime);
            Assert.Equal(3m, station.SumPlannedQuantity);
            using var http = await IntegrationData.ExternalSystemAsync(await ApiServer.Shared);
            // The stored parameters are read back over HTTP with the same external-system client,
            // to check that the order id filter was kept.
            var parameters = JsonConvert.DeserializeObject<OccupancyProductionStationsParametersDto>(await http.GetStringAsync($"analysis/{id}/occupancy-production-stations/parameters"));
            Assert.Equal(new[] { orderId }, parameters.ProductionDocuments);
        }

        [Fact]
        public async Task A_planned_period_without_the_order_lines_leaves_the_station_empty()
        {
            var client = await AnalysisData.AdminAsync();
            var (prefix, machineId, orderId) = await ProductionOnMachineAsync(client);
            var parameters = Stations(machineId, orderId);
            // Both ends of the period are set to a week ago, before the line's planned date of
            // tomorrow, so the station is expected with no items and a sum of 0.
            parameters.PlannedDateFrom = parameters.PlannedDateTo = DateTime.Today.AddDays(-7);

            var id = await StartAsync("occupancy-production-stations", prefix, parameters);

            var station = Assert.Single(await client.ApiClientFactory.Create<IAnalysisClient>().GetOccupancyProductionStationsAnalysis(id));
            Assert.Empty(station.Items);
            Assert.Equal(0m, station.SumPlannedQuantity);
        }

        [Fact]
        public async Task An_outbound_order_in_progress_gives_the_quantity_to_order_and_to_move()
        {
            var client = await AnalysisData.AdminAsync();
            var stock = await StockFixture.CreateAsync(client);
            var recipientId = await AnalysisData.CreateRecipientAsync(client, stock.Prefix);
            // Issues an RW outbound order for two materials with quantities 13 and 1. The analysis
            // then runs only on an order that is in progress, which the last test checks.
            var orderId = await AnalysisData.IssueAsync(client, stock, recipientId, stock.Prefix + "/RW", ShippingDocumentType.RW, false, 13m, 1m);
            var documents = client.ApiClientFactory.Create<IShippingDocumentClient>();
            var order = await documents.Get(orderId);
            order.Status = DocumentStatus.InProgress;
            await documents.ServiceUpdate(orderId, order);
            var analyses = client.ApiClientFactory.Create<IAnalysisClient>();

            var id = await StartAsync("outcome-order", stock.Prefix, new OutcomeOrderAnalysisParametersDto { ShippingDocuments = new List<long> { orderId } });

            // Rows are sorted by material reference so that each array below lines up with the
            // same two materials.
            var rows = (await analyses.GetOutcomeOrderAnalysis(id)).OrderBy(r => r.MaterialReference).ToList();
            Assert.Equal(new[] { 13m, 1m }, rows.Select(r => r.DemandBrutto));
            Assert.Equal(new[] { 10m, 4m }, rows.Select(r => r.QuantityInWarehouse));
            // With 13 needed and 10 in stock, 3 is left to order; with 1 needed and 4 in stock,
            // nothing is, so the quantity to order is expected never to go below 0.
            Assert.Equal(new[] { 3m, 0m }, rows.Select(r => r.QuantityToOrder));
            var parameters = await analyses.GetOutcomeOrderAnalysisParameters(id);
            // Assert.Single checks that there is exactly one factor and returns it, so its Factor
            // can be set to 2 in place.
            Assert.Single(parameters.Factors).Factor = 2m;
            parameters.ReferencialWarehouses = new List<string> { stock.Prefix + "-W" };
            await analyses.UpdateOutcomeOrderAnalysisParameters(id, parameters);
            rows = (await analyses.GetOutcomeOrderAnalysis(id)).OrderBy(r => r.MaterialReference).ToList();
            // With factor 2 the first material is expected to need 6, twice the earlier 3. The
            // referential warehouse is expected to give 3 to move.
            Assert.Equal(new[] { 6m, 0m }, rows.Select(r => r.QuantityToOrder));
            Assert.Equal(new[] { 3m, 0m }, rows.Select(r => r.QuantityToMove));
            // A hand-edited quantity to order on the second material must be stored as given and
            // read back unchanged.
            rows[1].QuantityToOrder = 5m;
            await analyses.UpdateOutcomeOrderAnalysis(id, rows);
            Assert.Equal(5m, (await analyses.GetOutcomeOrderAnalysis(id)).Single(r => r.MaterialReference == rows[1].MaterialReference).QuantityToOrder);
        }

        [Fact]
        public async Task An_outbound_order_not_in_progress_saves_no_analysis()
        {
            var client = await AnalysisData.AdminAsync();
            var stock = await StockFixture.CreateAsync(client);
            var recipientId = await AnalysisData.CreateRecipientAsync(client, stock.Prefix);
            var orderId = await AnalysisData.IssueAsync(client, stock, recipientId, stock.Prefix + "/RW", ShippingDocumentType.RW, false, 1m, 1m);

            // Starting the analysis on an order that is not in progress is expected to fail, and
            // the test expects the failure to come out of StartAsync as an
            // InvalidOperationException.
            await Assert.ThrowsAsync<InvalidOperationException>(() =>
                StartAsync("outcome-order", stock.Prefix, new OutcomeOrderAnalysisParametersDto { ShippingDocuments = new List<long> { orderId } }));

            // A page size of int.MaxValue brings back every analysis on one page. No analysis may
            // carry this test's prefix as its friendly name, which shows that the failed start
            // saved nothing.
            var list = await client.ApiClientFactory.Create<IAnalysisClient>().List(new AnalysisDocumentFilterDto { PageSize = int.MaxValue });
            Assert.DoesNotContain(list.Items, d => d.FriendlyName == stock.Prefix);
        }
    }
}
