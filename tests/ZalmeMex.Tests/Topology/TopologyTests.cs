/*
 * Checks the topology API: warehouses and external warehouses, sectors and places, place
 * properties, the single-place setting used by automatic delivery receipt, and put-away place
 * suggestions. Most tests run on the shared server and keep names and references apart with
 * NewPrefix. The single-place test starts a server of its own, since it switches a server-wide
 * setting and lists every logistic unit on the server. Topology is built either directly through
 * the client or with StockFixture, whose helpers return the ids the tests then check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Tests.Inbound;

namespace ZalmeMex.Tests.Topology
{
    public class TopologyTests
    {
        /// <summary>
        /// "TP" plus eight upper-case hex digits from a new Guid, ten characters in all, unique per
        /// call.
        /// </summary>
        private static string NewPrefix() => "TP" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();

        [Fact]
        public async Task Warehouses_and_external_warehouses_are_created_listed_updated_and_removed()
        {
            var server = await ApiServer.Shared;
            var topology = server.AdminClient().ApiClientFactory.Create<ITopologyClient>();
            var prefix = NewPrefix();
            // The count before and after must differ by exactly two; this holds because the
            // assembly runs tests one at a time, so no other test adds a warehouse in between.
            var countBefore = await topology.CountWarehouses();

            // External warehouses are created through their own call and listed through
            // ExternalWarehouses.
            var externalId = await topology.CreateExternalWarehouse(new ExternalWarehouseDto { Name = prefix + " external", Reference = prefix + "-X" });
            var firstId = await topology.CreateWarehouse(new WarehouseDto { Name = prefix + " A", Reference = prefix + "-A" });
            var secondId = await topology.CreateWarehouse(new WarehouseDto { Name = prefix + " B", Reference = prefix + "-B" });

            // Only the two warehouses raise the count; the external warehouse is not counted by
            // CountWarehouses.
            Assert.Equal(countBefore + 2, await topology.CountWarehouses());
            var listed = await topology.Warehouses(new WarehouseFilterDto());
            Assert.Contains(listed, w => w.Id == firstId && w.Name == prefix + " A");
            Assert.Contains(listed, w => w.Id == secondId && w.Name == prefix + " B");
            Assert.Contains(await topology.ExternalWarehouses(), w => w.Id == externalId);

            // The warehouse is read back whole, changed and sent as the update.
            var second = await topology.Warehouse(secondId, new PlaceFilterDto());
            second.Name = prefix + " B renamed";
            // The link to the external warehouse is given by id only; reading back returns that
            // id.
            second.ExternalWarehouse = new ExternalWarehouseDto { Id = externalId };
            await topology.UpdateWarehouse(second, secondId);
            var updated = await topology.Warehouse(secondId, new PlaceFilterDto());
            Assert.Equal(prefix + " B renamed", updated.Name);
            Assert.Equal(externalId, updated.ExternalWarehouse.Id);

            // Only the first warehouse is deleted; the renamed second one stays.
            await topology.DeleteWarehouse(firstId);
            Assert.DoesNotContain(await topology.Warehouses(new WarehouseFilterDto()), w => w.Id == firstId);
        }

        [Fact]
        public async Task Sectors_and_places_are_created_listed_updated_and_removed()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var topology = client.ApiClientFactory.Create<ITopologyClient>();
            var places = client.ApiClientFactory.Create<IPlaceClient>();
            var prefix = NewPrefix();
            // CreateTopologyAsync returns the warehouse, the sector, the first place's id and that
            // place's reference.
            var (warehouseId, sectorId, firstPlaceId, firstReference) = await StockFixture.CreateTopologyAsync(client, prefix);
            // The second place gets number 2 in the same sector.
            var secondPlaceId = await topology.CreatePlace(new PlaceDto { Name = prefix + "-P02", Reference = prefix + "-P02", Number = 2, Level = 1 }, sectorId);

            // With IncludeAllSectors false and only this sector listed, the result holds just the
            // two places made here.
            var listed = await places.List(new PlaceFilterDto { IncludeAllSectors = false, Sectors = new List<long> { sectorId } });
            // References are compared sorted, so the listing order does not matter.
            Assert.Equal(new[] { firstReference, prefix + "-P02" }, listed.Select(p => p.Reference).OrderBy(r => r));

            var second = await places.Place(secondPlaceId, new PlaceFilterDto());
            second.Name = prefix + " second";
            // The level change to 3 is checked after reading the place back.
            second.Level = 3;
            await places.UpdatePlace(second, secondPlaceId);
            var updated = await places.Place(secondPlaceId, new PlaceFilterDto());
            Assert.Equal(prefix + " second", updated.Name);
            Assert.Equal(3, updated.Level);

            await places.DeletePlace(firstPlaceId);
            listed = await places.List(new PlaceFilterDto { IncludeAllSectors = false, Sectors = new List<long> { sectorId } });
            // After the first place is deleted, the sector holds only the second one.
            Assert.Equal(new[] { secondPlaceId }, listed.Select(p => p.Id));
        }

        [Fact]
        public async Task A_second_sector_with_the_same_reference_is_refused()
        {
            var server = await ApiServer.Shared;
            var topology = server.AdminClient().ApiClientFactory.Create<ITopologyClient>();
            var prefix = NewPrefix();
            var warehouseId = await topology.CreateWarehouse(new WarehouseDto { Name = prefix, Reference = prefix });
            await topology.CreateSector(new SectorDto { Name = prefix, Reference = prefix + "-S" }, warehouseId);

            // A second sector with the same reference in the same warehouse is refused with
            // WmsException.
            await Assert.ThrowsAsync<WmsException>(() => topology.CreateSector(new SectorDto { Name = prefix + " again", Reference = prefix + "-S" }, warehouseId));
        }

        [Fact]
        public async Task Place_properties_hold_preferred_and_forbidden_materials_and_minimum_stock()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var places = client.ApiClientFactory.Create<IPlaceClient>();
            var prefix = NewPrefix();
            var (_, _, placeId, _) = await StockFixture.CreateTopologyAsync(client, prefix);
            // Materials are made with the server's default unit and tax rate.
            var unit = await client.ApiClientFactory.Create<IMeasurementUnitClient>().GetDefault();
            var taxRate = await client.ApiClientFactory.Create<ITaxRateClient>().GetDefault();
            var preferredId = await StockFixture.CreateMaterialAsync(client, prefix + "-M1", unit, taxRate);
            var forbiddenId = await StockFixture.CreateMaterialAsync(client, prefix + "-M2", unit, taxRate);

            var properties = await places.PlaceProperties(placeId);
            properties.IsPickingPlace = true;
            properties.PickingOrder = 7;
            properties.MaxQuantity = 100m;
            // Preferred and forbidden materials are passed by id only; the saved lists return the
            // same ids.
            properties.PreferedMaterials = new List<MaterialDto> { new MaterialDto { Id = preferredId } };
            properties.NotAllowedMaterials = new List<MaterialDto> { new MaterialDto { Id = forbiddenId } };
            // A minimum of 5 and an optimum of 20 are set per material, here for the preferred
            // one.
            properties.PlaceMaterialProperties = new List<PlaceMaterialPropertyDto>
            {
                new PlaceMaterialPropertyDto { Material = new MaterialDto { Id = preferredId }, MinQuantity = 5m, OptimalQuantity = 20m },
            };
            // The update names both the place and the properties record read above, so the
            // properties are fetched before they are changed.
            await places.UpdatePlaceProperties(properties, placeId, properties.Id);

            var saved = await places.PlaceProperties(placeId);
            Assert.True(saved.IsPickingPlace);
            Assert.Equal(7, saved.PickingOrder);
            Assert.Equal(100m, saved.MaxQuantity);
            Assert.Equal(new[] { preferredId }, saved.PreferedMaterials.Select(m => m.Id));
            Assert.Equal(new[] { forbiddenId }, saved.NotAllowedMaterials.Select(m => m.Id));
            var minimum = Assert.Single(saved.PlaceMaterialProperties);
            // Exactly one per-material entry is saved, with both quantities kept.
            Assert.Equal((5m, 20m), (minimum.MinQuantity, minimum.OptimalQuantity));
        }

        [Fact]
        public async Task Single_place_mode_lets_a_delivery_be_received_automatically_and_only_then()
        {
            // This server is started for this test alone and disposed by using; setup with the
            // admin login runs on an unsigned client before AdminClient is used.
            using var server = ApiServer.Start();
            await server.Client().ApiClientFactory.Create<ISetupClient>().Setup(ApiServer.AdminLogin, ApiServer.AdminPassword);
            var client = server.AdminClient();
            var deliveries = client.ApiClientFactory.Create<IDeliveryDocumentClient>();
            var prefix = NewPrefix();
            var supplierId = await StockFixture.CreateSupplierAsync(client, prefix);
            var unit = await client.ApiClientFactory.Create<IMeasurementUnitClient>().GetDefault();
            var taxRate = await client.ApiClientFactory.Create<ITaxRateClient>().GetDefault();
            var materialIds = new[]
            {
                await StockFixture.CreateMaterialAsync(client, prefix + "-M1", unit, taxRate),
                await StockFixture.CreateMaterialAsync(client, prefix + "-M2", unit, taxRate),
            };
            // The first delivery has 5 and 8 of the two materials, the second 1 of each.
            var firstId = await StockFixture.CreateDeliveryAsync(client, prefix + "/1", supplierId, materialIds, new[] { 5m, 8m }, unit, taxRate);
            var secondId = await StockFixture.CreateDeliveryAsync(client, prefix + "/2", supplierId, materialIds, new[] { 1m, 1m }, unit, taxRate);

            // Before a site exists and the single-place setting is on, automatic receipt is
            // refused.
            await Assert.ThrowsAsync<WmsException>(() => deliveries.AutoReceive(firstId));

            // A site with an empty address, and then the setting that the site has one place.
            await client.ApiClientFactory.Create<ISiteClient>().Create(new SiteDto { Name = prefix + " company", NameLine1 = prefix + " company", Address = new ZalmeMex.ServiceInterfaces.Common.AddressDto() });
            await client.ApiClientFactory.Create<ITopologyClient>().SetIfSiteHasOnePlace(true);
            await deliveries.AutoReceive(firstId);
            // The list is unfiltered, so it holds every unit on the server; on this fresh server
            // those are only the units received here.
            var units = await client.ApiClientFactory.Create<ILogisticUnitClient>().List(new ZalmeMex.ServiceInterfaces.LogisticUnitService.LogisticUnitFilterDto());
            // One unit per delivery line, with 5 and 8; Quantity is nullable, hence Value.
            Assert.Equal(new[] { 5m, 8m }, units.Items.OrderBy(u => u.Quantity).Select(u => u.Quantity.Value));
            // All received units stand on the same single place.
            Assert.Single(units.Items.Select(u => u.PlaceReference).Distinct());

            // With the setting off again, the second delivery is refused, so the receipt above
            // depended on it.
            await client.ApiClientFactory.Create<ITopologyClient>().SetIfSiteHasOnePlace(false);
            await Assert.ThrowsAsync<WmsException>(() => deliveries.AutoReceive(secondId));
        }

        [Fact]
        public async Task Put_away_suggestions_follow_the_master_place_and_the_places_holding_the_material()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var places = client.ApiClientFactory.Create<IPlaceClient>();
            // StockFixture.CreateAsync supplies the warehouse, sector, place, two materials, unit
            // and tax rate used here.
            var stock = await StockFixture.CreateAsync(client);
            var topology = client.ApiClientFactory.Create<ITopologyClient>();
            // A ninth place in the stock's sector serves as the master place.
            var masterPlaceId = await topology.CreatePlace(new PlaceDto { Name = stock.Prefix + "-P09", Reference = stock.Prefix + "-P09", Number = 9, Level = 1 }, stock.SectorId);
            // The new material names the master place as its SuggestedPlace.
            var materialWithMaster = await client.ApiClientFactory.Create<IMaterialClient>().Create(new MaterialDto
            {
                Reference = stock.Prefix + "-M3",
                Name = stock.Prefix + " M3",
                Unit = stock.Unit,
                TaxRate = stock.TaxRate,
                SuggestedPlace = new PlaceDto { Id = masterPlaceId },
            });

            // The Master strategy returns exactly the material's suggested place.
            var master = await places.DeliverySuggested(materialWithMaster, stock.WarehouseId, DeliveryPlaceSuggestStrategy.Master);
            Assert.Equal(new[] { masterPlaceId }, master.Select(p => p.Id));

            // DefaultPalletLocation, limited to two places, puts first the stock's place that
            // already holds the material.
            var holding = await places.DeliverySuggested(stock.MaterialIds[0], stock.WarehouseId, DeliveryPlaceSuggestStrategy.DefaultPalletLocation, 2);
            Assert.Equal(2, holding.Count);
            Assert.Equal(stock.PlaceId, holding.First().Id);

            // A material with no suggested place gets no suggestion from the Master strategy.
            Assert.Empty(await places.DeliverySuggested(stock.MaterialIds[0], stock.WarehouseId, DeliveryPlaceSuggestStrategy.Master));
        }
    }
}
