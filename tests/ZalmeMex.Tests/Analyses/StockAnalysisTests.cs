/*
 * Checks the stock-side analyses against a fixture stock received at the desk. They cover saved
 * analysis documents, place occupancy per owner, script-selected logistic units and their saved
 * edits, unit modifications, warehouse movements, quantities per warehouse, stock holding times
 * and their refused parameters, unit creation history and pallet operations. Most tests create a
 * fresh fixture whose prefix scopes both the analysis name and the rows examined, because the
 * analyses also see data left by other tests. ReceiveSecondAsync adds a second receipt when a test
 * needs more movement than the fixture's own delivery.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.LogisticUnit;
using ZalmeMex.ServiceInterfaces.AnalysisService.Pallet;
using ZalmeMex.ServiceInterfaces.AnalysisService.PlaceOccupancy;
using ZalmeMex.ServiceInterfaces.AnalysisService.Stock;
using ZalmeMex.ServiceInterfaces.AnalysisService.Warehouse;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Tests.Inbound;

namespace ZalmeMex.Tests.Analyses
{
    /// <summary>Analyses of the stock a received delivery leaves.</summary>
    public class StockAnalysisTests
    {
        private static readonly DateTime Today = DateTime.Today;

        [Fact]
        public async Task Saved_analyses_are_listed_opened_and_deleted()
        {
            var client = await AnalysisData.AdminAsync();
            var analyses = client.ApiClientFactory.Create<IAnalysisClient>();
            // A GUID suffix makes the names unique, so filtering by this prefix ignores documents
            // from other tests or runs.
            var name = "ANA01-" + Guid.NewGuid().ToString("N");
            var first = await analyses.CreateMaterialQuantityInWarehousesAnalysis(name + "-a");
            var second = await analyses.CreatePalletOperationsAnalysis(name + "-b", new PalletOperationParametersDto { DateFrom = Today, DateTo = Today.AddDays(1) });

            // A page size of int.MaxValue brings every document onto one page, so the new ones
            // cannot fall on a later page.
            var list = await analyses.List(new AnalysisDocumentFilterDto { PageSize = int.MaxValue });
            // Names are sorted before comparison, so the listing order does not matter.
            Assert.Equal(new[] { name + "-a", name + "-b" }, list.Items.Where(d => d.FriendlyName.StartsWith(name)).Select(d => d.FriendlyName).OrderBy(n => n));
            var opened = await analyses.Get(second);
            Assert.Equal(name + "-b", opened.FriendlyName);
            Assert.Equal(AnalysisDocumentTypeEnum.PalletOperationsAnalysis, opened.Type);

            await analyses.Delete(first);
            list = await analyses.List(new AnalysisDocumentFilterDto { PageSize = int.MaxValue });
            // After the delete, only the second id is left among documents carrying this name.
            Assert.Equal(new[] { second }, list.Items.Where(d => d.FriendlyName.StartsWith(name)).Select(d => d.Id));
        }

        [Fact]
        public async Task Place_occupancy_counts_the_units_of_an_owner_per_day()
        {
            var client = await AnalysisData.AdminAsync();
            var stock = await StockFixture.CreateAsync(client);
            var units = client.ApiClientFactory.Create<ILogisticUnitClient>();
            // Each fixture unit gets the fixture supplier as owner, so the analysis's owner filter
            // picks exactly these units.
            foreach (var unitId in stock.LogisticUnitIds)
            {
                var unit = await units.One(unitId);
                unit.Owner = new SupplierDto { Id = stock.SupplierId };
                await units.Update(unitId, unit);
            }
            var analyses = client.ApiClientFactory.Create<IAnalysisClient>();

            var id = await analyses.CreatePlaceOccupancyAnalysis(stock.Prefix, new PlaceOccupancyAnalysisParametersDto
            {
                DateFrom = Today.AddDays(-1),
                DateTo = Today,
                LogisticUnitMode = true,
                OwnerIdList = new List<long> { stock.SupplierId },
            });

            var series = await analyses.GetPlaceOccupancyAnalysis(id);
            Assert.NotEmpty(series);
            // Sums the series day by day (Zip adds matching positions), so the total does not
            // depend on how units are split across series: yesterday holds 0 and today the 2
            // fixture units. Aggregate throws on an empty list, hence the NotEmpty check first.
            Assert.Equal(new[] { 0, 2 }, series.Select(s => s.Values.Values.ToArray()).Aggregate((a, b) => a.Zip(b, (x, y) => x + y).ToArray()));
        }

        [Fact]
        public async Task A_script_selects_units_and_the_edited_result_is_saved()
        {
            var client = await AnalysisData.AdminAsync();
            var stock = await StockFixture.CreateAsync(client);
            var analyses = client.ApiClientFactory.Create<IAnalysisClient>();

            // The script is an expression on a unit; matching the prefix selects only this
            // fixture's units.
            var id = await analyses.CreateLogisticUnitAnalysis(stock.Prefix, new LogisticUnitsAnalysisParametersDto { Script = $"Reference.StartsWith(\"{stock.Prefix}\")" });

            var units = await analyses.GetLogisticUnitAnalysis(id);
            Assert.Equal(stock.LogisticUnitIds.OrderBy(i => i), units.Select(u => u.Id).OrderBy(i => i));
            // Flags one unit and saves the whole list; reading it again shows the flag was stored.
            units[0].Edit = true;
            await analyses.UpdateLogisticUnitAnalysis(id, units);
            Assert.True((await analyses.GetLogisticUnitAnalysis(id)).Single(u => u.Id == units[0].Id).Edit);
        }

        [Fact]
        public async Task A_script_that_does_not_compile_saves_no_analysis()
        {
            var client = await AnalysisData.AdminAsync();
            var analyses = client.ApiClientFactory.Create<IAnalysisClient>();

            // A script that fails to compile yields an id of 0 rather than an exception.
            Assert.Equal(0, await analyses.CreateLogisticUnitAnalysis("ANA03-bad", new LogisticUnitsAnalysisParametersDto { Script = "Reference.NoSuchMember" }));
        }

        [Fact]
        public async Task Unit_modifications_show_a_quantity_change()
        {
            var client = await AnalysisData.AdminAsync();
            var stock = await StockFixture.CreateAsync(client);
            var units = client.ApiClientFactory.Create<ILogisticUnitClient>();
            var unit = await units.One(stock.LogisticUnitIds[0]);
            // Changes the first unit from its received 10 to 7; this update is the only change
            // that is not a material change.
            unit.Quantity = 7m;
            await units.Update(unit.Id, unit);
            var analyses = client.ApiClientFactory.Create<IAnalysisClient>();

            var id = await analyses.CreateLogisticUnitModificationsAnalysis(stock.Prefix, new LogisticUnitsModificationAnalysisParametersDto
            {
                DateFrom = Today,
                DateTo = Today.AddDays(1),
                MaterialIds = stock.MaterialIds.ToList(),
            });

            var changes = await analyses.GetLogisticUnitModificationsAnalysis(id);
            // Creating each of the two units counts as a material change with no quantity before,
            // which is how these two rows are picked out.
            Assert.Equal(new[] { stock.Prefix + "-LU1", stock.Prefix + "-LU2" }, changes.Where(c => c.MaterialChange && c.QuantityBefore == null).Select(c => c.Reference).OrderBy(r => r));
            var change = Assert.Single(changes, c => !c.MaterialChange);
            Assert.Equal(unit.Reference, change.Reference);
            Assert.True(change.QuantityChange);
            Assert.Equal(10m, change.QuantityBefore);
            Assert.Equal(7m, change.QuantityAfter);
        }

        [Fact]
        public async Task Warehouse_movements_count_the_desk_receipts_and_releases_of_the_period()
        {
            var client = await AnalysisData.AdminAsync();
            var stock = await StockFixture.CreateAsync(client);
            // A second receipt of 3 and 2 with no owner; with the fixture's delivery it gives
            // incomes of 10 + 3 = 13 and 4 + 2 = 6.
            await ReceiveSecondAsync(client, stock, 3m, 2m, null);
            var recipientId = await AnalysisData.CreateRecipientAsync(client, stock.Prefix);
            await AnalysisData.IssueAsync(client, stock, recipientId, stock.Prefix + "/WZ", ShippingDocumentType.WarehouseShipping, true, 5m, 1m);
            var analyses = client.ApiClientFactory.Create<IAnalysisClient>();

            var id = await analyses.CreateWarehouseMovementAnalysis(stock.Prefix, new WarehouseMovementAnalysisParametersDto
            {
                DateFrom = Today.AddDays(-1),
                DateTo = Today.AddDays(1),
                MaterialGroupsReferences = new List<string>(),
            });

            // The analysis also returns other materials, so rows are filtered to the fixture's
            // materials before being compared.
            var rows = (await analyses.GetWarehouseMovementAnalysis(id)).Where(r => stock.MaterialIds.Contains(r.Material.Id)).OrderBy(r => r.Material.Reference).ToList();
            Assert.Equal(new[] { 0m, 0m }, rows.Select(r => r.InitialQuantity));
            Assert.Equal(new[] { 13m, 6m }, rows.Select(r => r.IncomeQuantity));
            Assert.Equal(new[] { 5m, 1m }, rows.Select(r => r.OutcomeQuantity));
            // Final is initial plus income less outcome: 0 + 13 − 5 = 8 and 0 + 6 − 1 = 5. Initial
            // is 0 because the stock came into being inside the window.
            Assert.Equal(new[] { 8m, 5m }, rows.Select(r => r.FinalQuantity));
        }

        [Fact]
        public async Task Material_quantities_are_shown_per_warehouse()
        {
            var client = await AnalysisData.AdminAsync();
            var stock = await StockFixture.CreateAsync(client);
            var analyses = client.ApiClientFactory.Create<IAnalysisClient>();

            var id = await analyses.CreateMaterialQuantityInWarehousesAnalysis(stock.Prefix);

            var rows = (await analyses.GetMaterialQuantityInWarehousesAnalysis(id)).Where(r => r.Reference.StartsWith(stock.Prefix)).OrderBy(r => r.Reference).ToList();
            Assert.Equal(stock.Quantities, rows.Select(r => r.Quantity));
            // Each row also holds its quantity per warehouse, keyed by warehouse name; the
            // fixture's warehouse holds all of it.
            Assert.Equal(stock.Quantities, rows.Select(r => r.Values[stock.Prefix + " warehouse"]));
        }

        [Fact]
        public async Task Stock_holding_times_show_the_stock_before_and_after_the_receipt()
        {
            var client = await AnalysisData.AdminAsync();
            var stock = await StockFixture.CreateAsync(client);
            var analyses = client.ApiClientFactory.Create<IAnalysisClient>();
            // A two-day span with a one-day interval gives two sample points: one before the
            // receipt with 0 and one after with the fixture quantity.
            var parameters = new WarehouseStockTimesAnalysisParametersDto
            {
                DateFrom = DateTime.Now.AddDays(-1),
                DateTo = DateTime.Now.AddDays(1),
                Interval = TimeSpan.FromDays(1),
                ShowMaterialsWithNullQuantity = true,
                MaterialsId = stock.MaterialIds.ToList(),
                DateFormat = "yyyy-MM-dd",
            };

            var id = await analyses.CreateWarehouseStockTimesAnalysis(stock.Prefix, parameters);

            var rows = await analyses.GetWarehouseStockTimesAnalysis(id);
            // Rows come in the order of the given material ids.
            Assert.Equal(stock.MaterialIds, rows.Select(r => r.Id));
            Assert.Equal(new[] { 0m, stock.Quantities[0] }, rows[0].StackInDate.OrderBy(p => p.Key).Select(p => p.Value));
            // The saved parameters read back with the same material list.
            Assert.Equal(parameters.MaterialsId, (await analyses.GetWarehouseStockTimesAnalysisParameters(id)).MaterialsId);
        }

        [Fact]
        public async Task A_date_format_that_repeats_columns_and_a_zero_interval_are_refused()
        {
            var client = await AnalysisData.AdminAsync();
            var stock = await StockFixture.CreateAsync(client);
            var analyses = client.ApiClientFactory.Create<IAnalysisClient>();
            var from = DateTime.Now;
            // The wait makes the span from DateFrom to DateTo longer than one second, so a
            // one-second interval yields at least two time columns.
            await Task.Delay(1100);
            var parameters = new WarehouseStockTimesAnalysisParametersDto
            {
                DateFrom = from,
                DateTo = DateTime.Now,
                Interval = TimeSpan.FromSeconds(1),
                MaterialsId = stock.MaterialIds.ToList(),
                DateFormat = "yyyy",
            };

            // With the year-only format all those columns get the same label, which the service
            // refuses with its own exception type.
            await Assert.ThrowsAsync<WmsException>(() => analyses.CreateWarehouseStockTimesAnalysis(stock.Prefix, parameters));
            // A zero interval is refused as well; any exception type is accepted here.
            parameters.Interval = TimeSpan.Zero;
            await Assert.ThrowsAnyAsync<Exception>(() => analyses.CreateWarehouseStockTimesAnalysis(stock.Prefix, parameters));
        }

        [Fact]
        public async Task Unit_creation_history_traces_a_unit_to_its_delivery()
        {
            var client = await AnalysisData.AdminAsync();
            var stock = await StockFixture.CreateAsync(client);
            var analyses = client.ApiClientFactory.Create<IAnalysisClient>();

            var id = await analyses.CreateUnitCreationHistoryAnalysis(stock.Prefix, new UnitCreationHistoryAnalysisParametersDto
            {
                LogisticUnits = new List<string> { stock.Prefix + "-LU1", stock.Prefix + "-LU2" },
            });

            var rows = (await analyses.GetUnitCreationHistoryAnalysis(id)).OrderBy(r => r.Reference).ToList();
            Assert.Equal(new[] { stock.Prefix + "-LU1", stock.Prefix + "-LU2" }, rows.Select(r => r.Reference));
            // The row's quantity is nullable, so the expected quantities are cast to match.
            Assert.Equal(stock.Quantities.Cast<decimal?>(), rows.Select(r => r.Quantity));
            // Each unit traces back to exactly one delivery, the fixture's PZ document.
            Assert.All(rows, r => Assert.Equal(stock.Prefix + "/PZ", Assert.Single(r.Deliveries).DocumentNumber));
        }

        [Fact]
        public async Task Pallet_operations_count_the_received_and_released_pallets_of_the_day()
        {
            var client = await AnalysisData.AdminAsync();
            var stock = await StockFixture.CreateAsync(client);
            // A second receipt of 3.5 and 2 owned by the supplier, so it falls under the
            // analysis's owner filter.
            await ReceiveSecondAsync(client, stock, 3.5m, 2m, stock.SupplierId);
            var recipientId = await AnalysisData.CreateRecipientAsync(client, stock.Prefix);
            // 5 and 1 items taken from larger units: 6 additions on one issue, more than 4, and no whole pallet.
            await AnalysisData.IssueAsync(client, stock, recipientId, stock.Prefix + "/WZ", ShippingDocumentType.WarehouseShipping, true, 5m, 1m, ownerId: stock.SupplierId);
            var analyses = client.ApiClientFactory.Create<IAnalysisClient>();

            // The window starts two days back and its end date lies after today, yet the series
            // checked below list only three days, ending today.
            var id = await analyses.CreatePalletOperationsAnalysis("ANA12", new PalletOperationParametersDto { DateFrom = Today.AddDays(-2), DateTo = Today.AddDays(1), OwnerId = stock.SupplierId });

            var series = await analyses.GetPalletOperationsAnalysis(id);
            Assert.Equal(4, series.Count);
            Assert.All(series, s => Assert.Equal(new[] { Today.AddDays(-2), Today.AddDays(-1), Today }, s.ValuePerDay.Select(v => v.Date)));
            // Only today's value, at index 2, is checked per series: 0, 0, 6 and 5 in the order
            // the analysis returns the series.
            Assert.Equal(new int?[] { 0, 0, 6, 5 }, series.Select(s => s.ValuePerDay[2].Value));
        }

        /// <summary>A second General delivery of the stock's materials (PZ2, of the given owner) received at the desk with one logistic unit per position.</summary>
        private static async Task ReceiveSecondAsync(WmsApiClient client, StockFixtureResult stock, decimal quantity1, decimal quantity2, long? ownerId)
        {
            // Creates the delivery, loads its positions, attaches one unit per position and
            // receives the whole document in one call.
            var deliveries = client.ApiClientFactory.Create<IDeliveryDocumentClient>();
            var secondId = await StockFixture.CreateDeliveryAsync(client, stock.Prefix + "/PZ2", stock.SupplierId, stock.MaterialIds, new[] { quantity1, quantity2 }, stock.Unit, stock.TaxRate, ownerId: ownerId);
            var second = await deliveries.Get(secondId);
            second.Positions = await deliveries.DocumentPositions(secondId);
            foreach (var position in second.Positions)
            {
                // Clears each position's back reference before the document is sent back together
                // with its positions.
                position.DeliveryDocument = null;
                // Unit references continue after the fixture's own: position 1 gives LU3 and
                // position 2 gives LU4. Each unit takes the full planned quantity at the fixture's
                // place.
                position.LogisticUnits = new List<LogisticUnitDto> { new LogisticUnitDto { Reference = $"{stock.Prefix}-LU{position.PositionOrder + 2}", Material = new MaterialDto { Id = position.Material.Id }, PlaceReference = stock.PlaceReference, Quantity = position.PlannedQuantity } };
            }
            await deliveries.Receive(secondId, second);
        }
    }
}
