/*
 * Drives the handheld picking and packing flow for shipping documents on the shared server, then
 * checks stock, reservations, items and packages through the admin API. Most tests start from
 * ArrangeAsync and use the handheld client to pick by unit or by place. They use the mobile client
 * to split, cancel, package, check and close. StockAsync reads back what is left on the fixture's
 * place, so quantities can be compared before and after picking. Tests that need an order build
 * it, reserve it and link the issue document to it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Api.Client.Interfaces.Mobile;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Reservations;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.ShipmentService.Mobile;
using ZalmeMex.Tests.Inbound;

namespace ZalmeMex.Tests.Outbound
{
    public class HandheldTests
    {
        /// <summary>
        /// Lists the units on the fixture's place and sums their quantities per fixture material,
        /// counting a null quantity as 0. The result follows the order of MaterialIds, so index 0
        /// is the first material's stock.
        /// </summary>
        private static async Task<decimal[]> StockAsync(WmsApiClient client, StockFixtureResult stock)
        {
            var units = await client.ApiClientFactory.Create<ILogisticUnitClient>().List(new LogisticUnitFilterDto
            {
                IncludeAllPlaces = false,
                Places = { stock.PlaceId },
            });
            return stock.MaterialIds.Select(m => units.Items.Where(u => u.Material.Id == m).Sum(u => u.Quantity ?? 0)).ToArray();
        }

        /// <summary>An issue document for 4 and 2 of the fixture's materials, made visible on handhelds.</summary>
        internal static async Task<(WmsApiClient Client, StockFixtureResult Stock, long DocumentId, ShippingDocumentPositionDto[] Positions)> ArrangeAsync()
        {
            // Uses the shared server; the unique prefix of each fixture keeps the tests apart.
            var client = (await ApiServer.Shared).AdminClient();
            var stock = await StockFixture.CreateAsync(client, 10m, 4m);
            var recipientId = await OutboundData.CreateRecipientAsync(client, stock.Prefix);
            // Passing null means the issue document is not tied to an order.
            var documentId = await OutboundData.CreateIssueAsync(client, stock, recipientId, stock.Prefix + "/WZ", null, 4m, 2m);
            var documents = client.ApiClientFactory.Create<IShippingDocumentClient>();
            await documents.ChangeMobileVisibility(documentId, true);
            // Positions are sorted by their order, so index 0 is the first material's line and
            // index 1 the second's.
            var positions = (await documents.Positions(documentId)).OrderBy(p => p.PositionOrder).ToArray();
            return (client, stock, documentId, positions);
        }

        [Fact]
        public async Task A_document_of_a_reserved_order_is_picked_on_a_handheld_closed_and_finished()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockFixture.CreateAsync(client, 10m, 4m);
            var recipientId = await OutboundData.CreateRecipientAsync(client, stock.Prefix);
            var documents = client.ApiClientFactory.Create<IShippingDocumentClient>();
            // The order asks for 6 and 3 of the two materials. It is reserved before the issue
            // document for the same quantities is linked to it.
            var orderId = await OutboundData.CreateOrderAsync(client, stock, recipientId, stock.Prefix + "/ZO", 6m, 3m);
            await documents.ReservationCreate(orderId);
            var documentId = await OutboundData.CreateIssueAsync(client, stock, recipientId, stock.Prefix + "/WZ", orderId, 6m, 3m);
            await documents.ChangeMobileVisibility(documentId, true);
            var positions = (await documents.Positions(documentId)).OrderBy(p => p.PositionOrder).ToArray();
            var handheld = client.ApiClientFactory.Create<IHandheldShippingClient>();
            var mobile = client.ApiClientFactory.Create<IMobileShippingDocumentClient>();
            var number = (await documents.Get(documentId)).Number;
            // Once made visible, the document must be found on the handheld by filtering on its
            // number.
            Assert.Contains(await handheld.Filter(number), d => d.Id == documentId);

            var suggested = await handheld.SuggestedLogisticUnits(positions[0].Id);
            // The first suggested unit must be the fixture's first unit.
            Assert.Equal(stock.LogisticUnitIds[0], suggested.First().Id);
            await handheld.PerformLogisticUnit(positions[0].Id, new PerformPositionLogisticUnitDto { LogisticUnitReference = suggested.First().Reference, Quantity = 6m });
            await handheld.PerformMaterial(positions[1].Id, new PerformPositionMaterialDto { PlaceReference = stock.PlaceReference, Quantity = 3m });
            // The status is checked through EventuallyAsync, with the server log, rather than
            // asserted just once.
            await Background.BackgroundTests.EventuallyAsync(async () => (await documents.Get(documentId)).Status == DocumentStatus.MobileProcessing, server.Log);
            Assert.All(await documents.Positions(documentId), p => Assert.Equal(ShippingDocumentPositionStatus.InProgress, p.Status));
            Assert.Contains(await handheld.Filter(number), d => d.Id == documentId);
            // Before the lines are confirmed, CheckClose must still report something against
            // closing.
            Assert.NotEmpty(await mobile.CheckClose(documentId));

            // After every line is confirmed, the order's reservations are polled until none are
            // left.
            foreach (var position in positions)
                await handheld.Confirm(position.Id);
            var reserved = new ReservationFilterDto { IncludeAllShippingDocuments = false, ShippingDocuments = { orderId } };
            await Background.BackgroundTests.EventuallyAsync(async () => (await documents.Reservations(reserved)).Count == 0, server.Log);
            Assert.Empty(await mobile.CheckClose(documentId));
            // Close and then Finish run only after CheckClose comes back empty.
            await mobile.Close(documentId);
            await mobile.Finish(documentId);

            Assert.Equal(DocumentStatus.Closed, (await documents.Get(documentId)).Status);
            // Trace: 10 - 6 = 4 of the first material and 4 - 3 = 1 of the second remain on the
            // place.
            Assert.Equal(new[] { 4m, 1m }, await StockAsync(client, stock));
        }

        [Fact]
        public async Task A_completed_line_takes_its_quantity_once_from_all_reservations_of_its_order_line()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockFixture.CreateAsync(client, 10m, 4m);
            var recipientId = await OutboundData.CreateRecipientAsync(client, stock.Prefix);
            var documents = client.ApiClientFactory.Create<IShippingDocumentClient>();
            var orderId = await OutboundData.CreateOrderAsync(client, stock, recipientId, stock.Prefix + "/ZO", 6m, 3m);
            // Only the first order line, 6 of the first material, is used.
            var orderLine = (await documents.Positions(orderId)).OrderBy(p => p.PositionOrder).First();
            // The order line's 6 are reserved as 4 on the unit and 2 without one.
            await documents.ReservationUpdate(orderId, new List<ReservationDto>
            {
                new ReservationDto { ShippingDocumentPosition = new ShippingDocumentPositionDto { Id = orderLine.Id }, LogisticUnit = new LogisticUnitDto { Id = stock.LogisticUnitIds[0] }, Quantity = 4m },
                new ReservationDto { ShippingDocumentPosition = new ShippingDocumentPositionDto { Id = orderLine.Id }, Quantity = 2m },
            });
            // The issue document has a single line for 3 of the first material and is linked to
            // the order.
            var documentId = await OutboundData.CreateIssueAsync(client, stock, recipientId, stock.Prefix + "/WZ", orderId, 3m);
            await documents.ChangeMobileVisibility(documentId, true);
            var line = (await documents.Positions(documentId)).Single();
            var handheld = client.ApiClientFactory.Create<IHandheldShippingClient>();

            await handheld.PerformMaterial(line.Id, new PerformPositionMaterialDto { PlaceReference = stock.PlaceReference, Quantity = 3m });
            await handheld.Confirm(line.Id);

            // 3 of the 6 are picked, so 3 stay reserved.
            var reserved = new ReservationFilterDto { IncludeAllShippingDocuments = false, ShippingDocuments = { orderId } };
            // Waits for the sum to move off 6, then requires 6 - 3 = 3. Taking 3 from each of the
            // two reservations would leave less than 3 and fail the assertion.
            await Background.BackgroundTests.EventuallyAsync(async () => (await documents.Reservations(reserved)).Sum(r => r.Quantity) != 6m, server.Log);
            Assert.Equal(3m, (await documents.Reservations(reserved)).Sum(r => r.Quantity));
        }

        [Fact]
        public async Task A_picked_item_is_split_and_a_cancelled_item_returns_to_stock()
        {
            var (client, stock, documentId, positions) = await ArrangeAsync();
            var handheld = client.ApiClientFactory.Create<IHandheldShippingClient>();
            var mobile = client.ApiClientFactory.Create<IMobileShippingDocumentClient>();
            var documents = client.ApiClientFactory.Create<IShippingDocumentClient>();
            await handheld.PerformMaterial(positions[0].Id, new PerformPositionMaterialDto { PlaceReference = stock.PlaceReference, Quantity = 4m });

            var item = (await documents.ItemsOfPosition(positions[0].Id)).Single();
            // Splitting off 1 leaves the item at 3 and adds an item of 1.
            await mobile.SplitPositionItem(item.Id, 1m);
            var items = await documents.ItemsOfPosition(positions[0].Id);
            Assert.Equal(new[] { 1m, 3m }, items.Select(i => i.Quantity).OrderBy(q => q));

            // The first listed item is cancelled, whichever quantity it has, and its quantity goes
            // back to the place.
            await mobile.CancelPositionItem(items.First().Id);
            Assert.Single(await documents.ItemsOfPosition(positions[0].Id));
            // Stock is 10 less whatever stays picked, which is the other item: 10 - 3 = 7 if the
            // item of 1 was cancelled, or 10 - 1 = 9 otherwise.
            Assert.Equal(10m - items.Skip(1).Single().Quantity, (await StockAsync(client, stock))[0]);
        }

        [Fact]
        public async Task A_part_of_a_unit_picked_on_a_handheld_carries_its_share_of_the_unit_weight()
        {
            var (client, stock, documentId, positions) = await ArrangeAsync();
            var units = client.ApiClientFactory.Create<ILogisticUnitClient>();
            var unit = await units.One(stock.LogisticUnitIds[0]);
            // The unit's weight is set to 25 before picking, so the item's share of it can be
            // traced.
            unit.Weight = 25m;
            await units.Update(unit.Id, unit);

            await client.ApiClientFactory.Create<IHandheldShippingClient>().PerformLogisticUnit(positions[0].Id, new PerformPositionLogisticUnitDto { LogisticUnitReference = unit.Reference, Quantity = 4m });

            // 4 of the unit's 10 pieces carry 4 / 10 of its 25 kg.
            var item = (await client.ApiClientFactory.Create<IShippingDocumentClient>().ItemsOfPosition(positions[0].Id)).Single();
            // Trace: 25 × 4 / 10 = 10 for the item's net weight.
            Assert.Equal(10m, item.WeightNet);
        }

        [Fact]
        public async Task Picking_more_than_lies_on_the_place_is_refused()
        {
            var (client, stock, documentId, positions) = await ArrangeAsync();
            var handheld = client.ApiClientFactory.Create<IHandheldShippingClient>();

            await Assert.ThrowsAsync<WmsException>(() => handheld.PerformMaterial(positions[1].Id, new PerformPositionMaterialDto { PlaceReference = stock.PlaceReference, Quantity = 5m }));
            await Assert.ThrowsAsync<WmsException>(() => handheld.PerformMaterial(positions[1].Id, new PerformPositionMaterialDto { PlaceReference = stock.PlaceReference, Quantity = 0m }));

            // Neither refused call may change stock or leave an item on the line.
            Assert.Equal(new[] { 10m, 4m }, await StockAsync(client, stock));
            Assert.Empty(await client.ApiClientFactory.Create<IShippingDocumentClient>().ItemsOfPosition(positions[1].Id));
        }

        [Fact]
        public async Task Picked_items_are_packed_into_packages_listed_and_a_package_is_deleted()
        {
            var (client, stock, documentId, positions) = await ArrangeAsync();
            var handheld = client.ApiClientFactory.Create<IHandheldShippingClient>();
            var mobile = client.ApiClientFactory.Create<IMobileShippingDocumentClient>();
            var documents = client.ApiClientFactory.Create<IShippingDocumentClient>();
            var packages = client.ApiClientFactory.Create<IShippingPackageClient>();
            var boxReference = stock.Prefix + "-BOX";
            // The box material is of the Package type and has dimensions, as a package type must
            // be. The last test shows a material of another type being refused.
            await client.ApiClientFactory.Create<IMaterialClient>().Create(new MaterialDto
            {
                Reference = boxReference, Name = boxReference, Type = MaterialType.Package, Unit = stock.Unit, TaxRate = stock.TaxRate,
                Width = 10m, Length = 10m, Height = 10m,
            });
            await handheld.PerformMaterial(positions[0].Id, new PerformPositionMaterialDto { PlaceReference = stock.PlaceReference, Quantity = 4m });
            await handheld.PerformMaterial(positions[1].Id, new PerformPositionMaterialDto { PlaceReference = stock.PlaceReference, Quantity = 2m });

            // Two packages of the box are added with distinct references; the last argument is
            // left null.
            var firstId = await mobile.AddPackage(documentId, boxReference, stock.Prefix + "-PK1", null);
            var secondId = await mobile.AddPackage(documentId, boxReference, stock.Prefix + "-PK2", null);
            var firstItem = (await documents.ItemsOfPosition(positions[0].Id)).Single();
            var secondItem = (await documents.ItemsOfPosition(positions[1].Id)).Single();
            await mobile.PositionItemConnectPackage(firstItem.Id, new ShippingPositionItemConnectPackageDto { ShippingPackageId = firstId });
            // Both picked items go into the first package, and the second package stays empty.
            await mobile.PositionItemConnectPackage(secondItem.Id, new ShippingPositionItemConnectPackageDto { ShippingPackageId = firstId });

            var list = await packages.List(new ShippingPackageFilterDto { IncludeAllShippingDocumentIds = false, ShippingDocumentIds = { documentId } });
            Assert.Equal(new[] { firstId, secondId }, list.Items.Select(p => p.Id).OrderBy(i => i));
            Assert.Equal(stock.Prefix + "-PK1", (await packages.Get(firstId)).Reference);
            var packingList = await documents.PackingListItems(documentId);
            // Every packing-list line must name the box and carry the first package's id as its
            // reference. Its quantity must be 6, the items of 4 and 2 together.
            Assert.All(packingList, i => Assert.Equal((boxReference, firstId.ToString(), 6m), (i.PackageType, i.Reference, i.PackageQuantity)));

            // After the empty second package is deleted, only the first is listed.
            await packages.Delete(secondId);
            list = await packages.List(new ShippingPackageFilterDto { IncludeAllShippingDocumentIds = false, ShippingDocumentIds = { documentId } });
            Assert.Equal(firstId, list.Items.Single().Id);
        }

        [Fact]
        public async Task A_package_of_a_material_that_is_no_packaging_is_refused()
        {
            var (client, stock, documentId, positions) = await ArrangeAsync();
            var mobile = client.ApiClientFactory.Create<IMobileShippingDocumentClient>();

            // M1 exists but is not of the Package type, and Prefix-NONE does not exist, so both
            // calls are refused.
            await Assert.ThrowsAsync<WmsException>(() => mobile.AddPackage(documentId, stock.Prefix + "-M1", stock.Prefix + "-PK", null));
            await Assert.ThrowsAsync<WmsException>(() => mobile.AddPackage(documentId, stock.Prefix + "-NONE", stock.Prefix + "-PK", null));
        }
    }
}
