/*
 * Checks three shipment analyses against a fixture stock from which one issue is made today: a
 * shipping analysis with per-material statistics and information stock, an ABC classing by shipped
 * quantity and an XYZ classing by demand variability. Each test builds its own stock, recipient
 * and issue. It then creates the analysis under the stock's prefix over a window around today and
 * reads the rows back by the returned id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.ServiceInterfaces.AnalysisService.Abc;
using ZalmeMex.ServiceInterfaces.AnalysisService.ShippingReport;
using ZalmeMex.ServiceInterfaces.AnalysisService.Xyz;
using ZalmeMex.Tests.Inbound;

namespace ZalmeMex.Tests.Analyses
{
    /// <summary>Analyses of what was shipped.</summary>
    public class ShipmentAnalysisTests
    {
        /// <summary>
        /// Set when the class is first used; every window below is counted from this date.
        /// </summary>
        private static readonly DateTime Today = DateTime.Today;

        [Fact]
        public async Task Shipping_analysis_gives_per_material_statistics_and_stock()
        {
            var client = await AnalysisData.AdminAsync();
            var stock = await StockFixture.CreateAsync(client);
            var recipientId = await AnalysisData.CreateRecipientAsync(client, stock.Prefix);
            // Issues 4 of the first material and 1 of the second; the warehouse amounts asserted
            // below are what remains, 10 − 4 = 6 and 4 − 1 = 3.
            await AnalysisData.IssueAsync(client, stock, recipientId, stock.Prefix + "/WZ", ShippingDocumentType.Shipment, true, 4m, 1m);
            var analyses = client.ApiClientFactory.Create<IAnalysisClient>();
            // A two-day window, yesterday to today, holds the issue; the lead time of 4 must come
            // back unchanged when the parameters are read.
            var parameters = new ShippingAnalysisParametersDto
            {
                DateFrom = Today.AddDays(-1),
                DateTo = Today,
                IncludeExternal = true,
                CustomerDesiredSatisfaction = 0.95m,
                AnalysisType = ShippingAnalysisTypeEnum.InformationLevel,
                OrderLeadTime = 4,
                MaterialIds = stock.MaterialIds.ToList(),
            };

            var id = await analyses.CreateShippingAnalysis(stock.Prefix, parameters);

            // Sorted by reference so M1 comes before M2 whatever order the service returns.
            var rows = (await analyses.GetShippingAnalysis(id)).OrderBy(r => r.MaterialReference).ToList();
            Assert.Equal(new[] { 6m, 3m }, rows.Select(r => r.QuantityInWarehouse));
            // Matches each issued quantity spread over the two days of the window: 4 / 2 = 2 and 1
            // / 2 = 0.5.
            Assert.Equal(new[] { 2m, 0.5m }, rows.Select(r => r.MaterialShippingAnalysis.AverageValue));
            Assert.All(rows, r => Assert.NotNull(r.InformationStock));
            Assert.Equal(4, (await analyses.GetShippingAnalysisParameters(id)).OrderLeadTime);
        }

        [Fact]
        public async Task Abc_classes_materials_by_shipped_quantity()
        {
            var client = await AnalysisData.AdminAsync();
            var stock = await StockFixture.CreateAsync(client);
            var recipientId = await AnalysisData.CreateRecipientAsync(client, stock.Prefix);
            // Issues 9 and 1, so of 10 shipped the first material holds 0.9 and the running total
            // reaches 1 at the second.
            await AnalysisData.IssueAsync(client, stock, recipientId, stock.Prefix + "/WZ", ShippingDocumentType.WarehouseShipping, true, 9m, 1m);
            var analyses = client.ApiClientFactory.Create<IAnalysisClient>();

            var id = await analyses.CreateAbcAnalysis(stock.Prefix, new AbcAnalysisParametersDto
            {
                DateFrom = Today.AddDays(-1),
                DateTo = Today.AddDays(1),
                IncludeExternal = true,
                ImportanceType = AbcAnalysisImportanceType.Quantity,
                MaterialIds = stock.MaterialIds.ToList(),
            });

            // Not re-sorted: the assertions take the rows in the order the analysis returns them.
            var rows = await analyses.GetAbcAnalysis(id);
            Assert.Equal(new[] { stock.Prefix + "-M1", stock.Prefix + "-M2" }, rows.Select(r => r.MaterialReference));
            Assert.Equal(new[] { 0.9m, 1m }, rows.Select(r => r.AccumulatedShare));
            Assert.Equal(new[] { AbcClass.B, AbcClass.C }, rows.Select(r => r.AbcClass));
        }

        [Fact]
        public async Task Xyz_classes_materials_by_demand_variability()
        {
            var client = await AnalysisData.AdminAsync();
            var stock = await StockFixture.CreateAsync(client);
            var recipientId = await AnalysisData.CreateRecipientAsync(client, stock.Prefix);
            // 2 and 1 issued over a two-day window with daily buckets give the average
            // consumptions 1 and 0.5 checked below.
            await AnalysisData.IssueAsync(client, stock, recipientId, stock.Prefix + "/WZ", ShippingDocumentType.Shipment, true, 2m, 1m);
            var analyses = client.ApiClientFactory.Create<IAnalysisClient>();

            var id = await analyses.CreateXyzAnalysis(stock.Prefix, new XyzAnalysisParametersDto
            {
                DateFrom = Today.AddDays(-1),
                DateTo = Today,
                TimeUnit = TimeUnitEnum.Day,
                MaterialIds = stock.MaterialIds.ToList(),
            });

            var rows = (await analyses.GetXyzAnalysis(id)).OrderBy(r => r.MaterialReference).ToList();
            Assert.Equal(new[] { 1m, 0.5m }, rows.Select(r => r.AverageConsumption));
            // Only requires that some class was assigned; which of X, Y or Z is not checked.
            Assert.All(rows, r => Assert.NotEqual(XyzClass.Unknown, r.XyzClass));
        }
    }
}
