/*
 * Covers the logistic-unit maintenance utilities, archive filtering, the EDI CSV stock export and
 * mix units. The utilities run on every unit in the database, so that test starts a server of its
 * own. The other tests share the common server, keep to their own prefixed stock and pick their
 * assertions by that stock's ids and references.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.MixUnitService;
using ZalmeMex.ServiceInterfaces.TopologyService;

namespace ZalmeMex.Tests.Stock
{
    public class StockMaintenanceTests
    {
        [Fact]
        public async Task Maintenance_utilities_recount_weights_copy_prices_retire_empty_units_and_rebuild_history()
        {
            // The utilities work on every unit of the database, so they get a server of their own.
            using var server = ApiServer.Start();
            // The fresh server gets its first-run setup with the admin credentials before any
            // other call.
            await server.Client().ApiClientFactory.Create<ISetupClient>().Setup(ApiServer.AdminLogin, ApiServer.AdminPassword);
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client, 3m, 4m);
            var units = client.ApiClientFactory.Create<ILogisticUnitClient>();
            // The material weighs 2 and costs 5, while its unit is created at a price of 1. The
            // utilities below must recompute both values.
            var heavyId = await client.ApiClientFactory.Create<IMaterialClient>().Create(new MaterialDto
            {
                Reference = stock.Prefix + "-HEAVY",
                Name = stock.Prefix + " heavy",
                Unit = stock.Unit,
                TaxRate = stock.TaxRate,
                Weight = 2m,
                NetUnitPrice = 5m,
            });
            var heavyUnitId = await units.Create(new LogisticUnitDto
            {
                Reference = stock.Prefix + "-LUH",
                Material = new MaterialDto { Id = heavyId },
                PlaceReference = stock.PlaceReferences[1],
                Quantity = 3m,
                NetUnitPrice = 1m,
            });
            // Sets the second unit's quantity to 0 so that RemoveZeroQuantity has something to
            // remove.
            var empty = await units.One(stock.LogisticUnitIds[1]);
            empty.Quantity = 0m;
            await units.Update(empty.Id, empty);

            await units.CountWeight();
            await units.UpdatePricesWithMaterialValues();
            await units.RemoveZeroQuantity();
            // The history is reset before it is rebuilt, so the archive check below sees only what
            // CreateHistory wrote.
            await units.ResetHistory();
            await units.CreateHistory();

            var heavy = await units.One(heavyUnitId);
            // Weight is the quantity times the material weight, 3 × 2 = 6. The price is replaced
            // by the material's 5.
            Assert.Equal(6m, heavy.Weight);
            Assert.Equal(5m, heavy.NetUnitPrice);
            // With the zero-quantity unit removed, only the first unit remains on place 0.
            Assert.Equal(stock.LogisticUnitIds[0], (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[0])).Items.Single().Id);
            // An archival time a minute ahead asks for the history as it stands now, including the
            // just-rebuilt entries.
            var history = await units.ArchiveList(new LogisticUnitFilterDto { CurrentTime = false, ArchivalTime = DateTime.Now.AddMinutes(1) });
            Assert.Contains(history.Items, h => h.Reference == stock.Prefix + "-LUH");
        }

        [Fact]
        public async Task The_archive_lists_only_units_of_the_wanted_features()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client);
            var units = client.ApiClientFactory.Create<ILogisticUnitClient>();
            var featureId = await client.ApiClientFactory.Create<ILogisticUnitFeatureClient>()
                .Create(new LogisticUnitFeatureDto { Reference = stock.Prefix + "-F", Name = stock.Prefix + "-F" });
            await units.Create(new LogisticUnitDto
            {
                Reference = stock.Prefix + "-LUF",
                Material = new MaterialDto { Id = stock.MaterialIds[0] },
                PlaceReference = stock.PlaceReferences[0],
                Quantity = 1m,
                Feature = new LogisticUnitFeatureDto { Id = featureId },
            });

            // Place 0 also holds the setup's units, but they lack the feature, so only LUF may
            // match both filters.
            var history = await units.ArchiveList(new LogisticUnitFilterDto
            {
                IncludeAllPlaces = false, Places = { stock.PlaceIds[0] },
                IncludeAllFeatures = false, Features = { featureId },
            });

            // Distinct is used because the archive can hold more than one entry for the same unit.
            Assert.Equal(new[] { stock.Prefix + "-LUF" }, history.Items.Select(h => h.Reference).Distinct());
        }

        [Fact]
        public async Task Current_stock_is_exported_as_edi_csv_one_line_per_material()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client, 10m, 4m);
            await client.ApiClientFactory.Create<ILogisticUnitClient>().Create(new LogisticUnitDto
            {
                Reference = stock.Prefix + "-LU3",
                Material = new MaterialDto { Id = stock.MaterialIds[0] },
                PlaceReference = stock.PlaceReferences[1],
                Quantity = 2.5m,
                NetUnitPrice = 2m,
            });

            var lines = await client.ApiClientFactory.Create<ILogisticUnitClient>().Export();

            // Lines are semicolon-separated, with the material reference in field 3; Single
            // requires exactly one line per material.
            var first = lines.Single(l => l.Split(';')[3] == stock.MaterialReferences[0]).Split(';');
            Assert.Equal("SMLN", first[0]);
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), first[1]);
            // The quantity sums the material over all its units: 10 on place 0 plus 2.5 on place 1
            // gives 12.5. The comma is replaced because the decimal separator may follow the
            // server's culture.
            Assert.Equal("12.5", first[5].Replace(',', '.'));
            Assert.Equal(stock.Unit.Description, first[6]);
            Assert.Equal("4", lines.Single(l => l.Split(';')[3] == stock.MaterialReferences[1]).Split(';')[5]);
        }

        [Fact]
        public async Task A_mix_unit_gathers_a_unit_and_moves_it_with_itself()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client);
            var mixUnits = client.ApiClientFactory.Create<IMixUnitClient>();
            var reference = stock.Prefix + "-MIX";

            // Assigning a unit to a reference that has no mix unit yet creates one on place 0.
            // Single then finds it by that reference.
            await mixUnits.AssignUnitOrMaterial(new AssignToMixUnitDto
            {
                MixUnitReference = reference,
                PlaceReference = stock.PlaceReferences[0],
                LogisticUnitId = stock.LogisticUnitIds[0],
            });
            var mixUnit = await mixUnits.Single(reference);
            Assert.Equal(stock.LogisticUnitIds[0], (await mixUnits.LogisticUnits(mixUnit.Id)).Single().Id);

            // Moving the mix unit carries its units along, so LU1 ends up on place 1 and still
            // points to the mix unit.
            await mixUnits.Move(mixUnit.Id, stock.PlaceReferences[1], 0);

            var moved = (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[1])).Items.Single();
            Assert.Equal(stock.LogisticUnitIds[0], moved.Id);
            Assert.Equal(reference, moved.MixUnit.Reference);
            Assert.Equal(stock.PlaceReferences[1], (await mixUnits.Get(mixUnit.Id)).Place.Reference);
        }

        [Fact]
        public async Task A_mix_unit_moves_its_units_to_the_nested_position_asked_for()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client);
            var mixUnits = client.ApiClientFactory.Create<IMixUnitClient>();
            var reference = stock.Prefix + "-MIXN";
            await mixUnits.AssignUnitOrMaterial(new AssignToMixUnitDto
            {
                MixUnitReference = reference,
                PlaceReference = stock.PlaceReferences[0],
                LogisticUnitId = stock.LogisticUnitIds[0],
            });

            // The third argument is the nested position, and the moved unit must come out with the
            // same value, 2.
            await mixUnits.Move((await mixUnits.Single(reference)).Id, stock.PlaceReferences[1], 2);

            Assert.Equal(2, (await StockSetup.UnitsOnPlaceAsync(client, stock.PlaceIds[1])).Items.Single().NestedPlace);
        }

        [Fact]
        public async Task A_mix_unit_is_refused_on_a_place_that_holds_stock_or_another_mix_unit()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockSetup.CreateAsync(client);
            var mixUnits = client.ApiClientFactory.Create<IMixUnitClient>();

            // Place 0 already holds the setup's stock, so a mix unit is refused there.
            await Assert.ThrowsAsync<WmsException>(() => mixUnits.Create(new MixUnitDto
            {
                Reference = stock.Prefix + "-MIX1",
                Place = new PlaceDto { Id = stock.PlaceIds[0] },
            }));
            var id = await mixUnits.Create(new MixUnitDto { Reference = stock.Prefix + "-MIX2", Place = new PlaceDto { Id = stock.PlaceIds[1] } });
            // Place 1 starts empty and takes one mix unit; a second mix unit on that place is
            // refused.
            await Assert.ThrowsAsync<WmsException>(() => mixUnits.Create(new MixUnitDto
            {
                Reference = stock.Prefix + "-MIX3",
                Place = new PlaceDto { Id = stock.PlaceIds[1] },
            }));

            await mixUnits.Delete(id);
            Assert.DoesNotContain(await mixUnits.List(), m => m.Id == id);
        }
    }
}
