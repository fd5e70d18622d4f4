/*
 * Integration tests of the report endpoints. Each test builds its own data through the API, or in
 * one case writes it straight into the PostgreSQL database, then reads a report and asserts on it.
 * Reports return rows from every test on the shared server, so each test first narrows them to its
 * own place, project, material or document number, built from the fixture's Prefix or a GUID.
 * Period-bound reports take the ThisYear window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Npgsql;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Tests.Analyses;
using ZalmeMex.Tests.Finance;
using ZalmeMex.Tests.Inbound;

namespace ZalmeMex.Tests.Reports
{
    /// <summary>Stock and transaction reports.</summary>
    public class ReportTests
    {
        /// <summary>
        /// Spans from yesterday to tomorrow with both bounds switched on, so documents created
        /// during the test fall inside it.
        /// </summary>
        private static DateFilterDto ThisYear() => new DateFilterDto
        {
            DateFrom = DateTime.Today.AddDays(-1),
            DateTo = DateTime.Today.AddDays(1),
            DateFromAvailable = true,
            DateToAvailable = true,
        };

        [Fact]
        public async Task Warehouse_stock_sums_the_units_of_a_material_on_a_place()
        {
            var client = await AnalysisData.AdminAsync();
            var stock = await StockFixture.CreateAsync(client);
            // Adds another unit with 5 pieces of the first material on the fixture's place, so the
            // report has to add it to what the fixture already holds there.
            await client.ApiClientFactory.Create<ILogisticUnitClient>().Create(new LogisticUnitDto
            {
                Reference = stock.Prefix + "-LU3",
                Material = new MaterialDto { Id = stock.MaterialIds[0] },
                PlaceReference = stock.PlaceReference,
                Quantity = 5m,
            });

            // Only the fixture's place is kept, and its rows are ordered by material reference to
            // line up with the expected arrays.
            var rows = (await client.ApiClientFactory.Create<IReportClient>().WarehouseStockFlat())
                .Where(r => r.PlaceReference == stock.PlaceReference).OrderBy(r => r.MaterialReference).ToList();

            Assert.Equal(new[] { stock.Prefix + "-M1", stock.Prefix + "-M2" }, rows.Select(r => r.MaterialReference));
            // 15 is the fixture's 10 pieces of M1 (the quantity its delivery shows in the next
            // test) plus the 5 added above; M2 keeps its 4.
            Assert.Equal(new decimal?[] { 15m, 4m }, rows.Select(r => r.Quantity));
            Assert.All(rows, r => Assert.Equal(stock.Prefix + "-W", r.WarehouseReference));
        }

        [Fact]
        public async Task A_material_shows_its_deliveries_and_shipments()
        {
            var client = await AnalysisData.AdminAsync();
            var stock = await StockFixture.CreateAsync(client);
            var recipientId = await AnalysisData.CreateRecipientAsync(client, stock.Prefix);
            // The first quantity passed to each issue, 3 and then 2, is what the first material's
            // shipments add up to below; both documents are issued as Shipping.
            await AnalysisData.IssueAsync(client, stock, recipientId, stock.Prefix + "/WZ1", ShippingDocumentType.Shipping, true, 3m, 1m);
            await AnalysisData.IssueAsync(client, stock, recipientId, stock.Prefix + "/WZ2", ShippingDocumentType.Shipping, true, 2m, 1m);
            var reports = client.ApiClientFactory.Create<IReportClient>();

            // Only closed General deliveries are asked for, and the fixture's single delivery is
            // expected among them.
            var deliveries = await reports.DeliveryMaterialTransactions(stock.MaterialIds[0], ThisYear(),
                new List<DeliveryDocumentType> { DeliveryDocumentType.General }, new List<DocumentStatus> { DocumentStatus.Closed });
            var shipments = await reports.ShippingMaterialTransactions(stock.MaterialIds[0], ThisYear(), ShippingDocumentType.Shipping);

            var delivery = Assert.Single(deliveries);
            Assert.Equal(stock.Prefix + "/PZ", delivery.DocumentNumber);
            Assert.Equal(10m, delivery.Quantity);
            Assert.Equal(new[] { stock.Prefix + "/WZ1", stock.Prefix + "/WZ2" }, shipments.Select(s => s.DocumentNumber).OrderBy(n => n));
            Assert.Equal(5m, shipments.Sum(s => s.Quantity));
            // Filtering by the Order type finds nothing, since both documents above were issued as
            // Shipping.
            Assert.Empty(await reports.ShippingMaterialTransactions(stock.MaterialIds[0], ThisYear(), ShippingDocumentType.Order));

            // Its invoices: one as the desk's invoice list adds it, one typed as issued.
            var data = await FinanceData.Create();
            var recipient = await data.Recipient();
            var material = await data.Material(data.Rate23);
            var invoice = data.Invoice(recipient, data.Position(material, data.Rate23, 3, 10m, 1));
            await data.Api<IInvoiceClient>().Create(invoice);
            var issued = data.Invoice(recipient, data.Position(material, data.Rate23, 2, 10m, 1));
            issued.InvoiceType = InvoiceType.Issued;
            await data.Api<IInvoiceClient>().Create(issued);
            // Both invoices are expected whatever their InvoiceType: the first keeps its default
            // and the second is set to Issued. Their quantities, 3 and 2, are sorted to 2, 3 so
            // the order they come back in does not matter.
            var invoiced = await reports.InvoiceMaterialTransactions(material.Id, ThisYear());
            Assert.Equal(new decimal?[] { 2m, 3m }, invoiced.Select(t => t.Quantity).OrderBy(q => q));
        }

        [Fact]
        public async Task Documents_written_by_the_external_system_are_compared()
        {
            var server = await ApiServer.Shared;
            // An eight-character random suffix makes the number unique, so Assert.Single can pick
            // this row out of everything the shared database already holds.
            var number = "REP03/" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var connection = new NpgsqlConnection(server.ConnectionString))
            {
                await connection.OpenAsync();
                // The row goes straight into the table without the API. Its values 12.5 and 12
                // differ, so a swap of the income and external values would show.
                using var command = new NpgsqlCommand("INSERT INTO InternalDocumentExternalSystemItems (IncomeNumber, IncomeValue, ExternalIncomeNumber, ExternalIncomeValue) VALUES (@number, 12.5, @external, 12)", connection);
                command.Parameters.AddWithValue("number", number);
                command.Parameters.AddWithValue("external", "ERP-" + number);
                await command.ExecuteNonQueryAsync();
            }

            var rows = await server.AdminClient().ApiClientFactory.Create<IReportClient>().InternalDocumentExternalSystem();

            var row = Assert.Single(rows, r => r.IncomeNumber == number);
            Assert.Equal("ERP-" + number, row.ExternalIncomeNumber);
            Assert.Equal(12.5m, row.IncomeValue);
            Assert.Equal(12m, row.ExternalIncomeValue);
        }

        [Fact]
        public async Task The_project_report_lists_the_shipments_of_a_project()
        {
            var client = await AnalysisData.AdminAsync();
            var stock = await StockFixture.CreateAsync(client);
            var recipientId = await AnalysisData.CreateRecipientAsync(client, stock.Prefix);
            var projectId = await client.ApiClientFactory.Create<IProjectClient>().Create(new ProjectDto { Reference = stock.Prefix + "-PRJ", Name = stock.Prefix + " project" });
            // The last argument ties the shipment to the project; quantities 3 and 2 are expected
            // back as one report row per material.
            await AnalysisData.IssueAsync(client, stock, recipientId, stock.Prefix + "/WZ", ShippingDocumentType.Shipping, true, 3m, 2m, projectId);

            var rows = (await client.ApiClientFactory.Create<IReportClient>().Projects(ThisYear()))
                .Where(r => r.ProjectReference == stock.Prefix + "-PRJ").OrderBy(r => r.MaterialReference).ToList();

            Assert.Equal(new[] { stock.Prefix + "-M1", stock.Prefix + "-M2" }, rows.Select(r => r.MaterialReference));
            Assert.Equal(new[] { 3m, 2m }, rows.Select(r => r.Quantity));
            Assert.All(rows, r => Assert.Equal(stock.Prefix + "/WZ", r.DocumentNumber));
        }
    }
}
