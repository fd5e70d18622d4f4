/*
 * Integration tests that drive inbound deliveries through the API clients against one shared
 * server, from desk creation and editing through desk receipt, handheld scanning, order
 * discrepancies, planned in-orders and the packing list. Each test builds its own data through
 * NewDeliveryAsync, DeliveryOfOrderAsync or StockFixture, all under a fresh random prefix, so
 * tests sharing the server do not collide on references or numbers. Most tests check an outcome by
 * reading it back through another client, such as document positions, logistic units on a place or
 * unhandled order positions. Work the server finishes later, such as order status or the
 * quantity-fail flag, is waited for with BackgroundTests.EventuallyAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Api.Client.Interfaces.Mobile;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Tests.Background;

namespace ZalmeMex.Tests.Inbound
{
    /// <summary>
    /// Each fact awaits ApiServer.Shared and signs in as the admin, unless it needs a specific
    /// user; it then works only on the records it created.
    /// </summary>
    public class InboundTests
    {
        [Fact]
        public async Task A_delivery_received_at_the_desk_creates_logistic_units_and_closes_the_document()
        {
            // The server is shared between tests, so everything below must use its own references
            // and never assume an empty database.
            var server = await ApiServer.Shared;
            var client = server.AdminClient();

            // The fixture's delivery of 10 and 4 is already received by the time it returns, as
            // the Closed status and the logistic units below confirm.
            var stock = await StockFixture.CreateAsync(client, 10m, 4m);

            var deliveries = client.ApiClientFactory.Create<IDeliveryDocumentClient>();
            var document = await deliveries.Get(stock.DeliveryDocumentId);
            Assert.Equal(DocumentStatus.Closed, document.DocumentStatus);
            var positions = await deliveries.DocumentPositions(stock.DeliveryDocumentId);
            // Positions are ordered by PositionOrder before comparing, since the order the list
            // comes back in is not relied on.
            Assert.Equal(new[] { 10m, 4m }, positions.OrderBy(p => p.PositionOrder).Select(p => p.Quantity.Value));

            // With IncludeAllPlaces off, the result is narrowed to the fixture's own place, so
            // units from other tests on the shared server are not counted.
            var units = await client.ApiClientFactory.Create<ILogisticUnitClient>().List(new LogisticUnitFilterDto
            {
                IncludeAllPlaces = false,
                Places = { stock.PlaceId },
            });
            // Exactly one unit per position: 10 of the first material and 4 of the second, all on
            // the receiving place.
            Assert.Equal(2, units.Items.Count);
            Assert.Equal(10m, units.Items.Single(u => u.Material.Id == stock.MaterialIds[0]).Quantity);
            Assert.Equal(4m, units.Items.Single(u => u.Material.Id == stock.MaterialIds[1]).Quantity);
            Assert.All(units.Items, u => Assert.Equal(stock.PlaceReference, u.PlaceReference));
        }

        /// <summary>A warehouse place, a supplier, two materials and a new delivery of 10 and 4 of them.</summary>
        private static async Task<(WmsApiClient Client, string Prefix, string PlaceReference, long PlaceId, long[] MaterialIds, long DocumentId)> NewDeliveryAsync(
            DeliveryDocumentType type = DeliveryDocumentType.General)
        {
            // Returns the admin client with the ids, so callers can keep working as the same user
            // on the same records.
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            // "IN" plus the first 8 hex digits of a new GUID, upper-cased, for example INA1B2C3D4.
            // Every material, place and document reference below starts with it.
            var prefix = "IN" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
            // Only the place id and reference of the created topology are kept; the other two
            // parts are discarded.
            var (_, _, placeId, placeReference) = await StockFixture.CreateTopologyAsync(client, prefix);
            var supplierId = await StockFixture.CreateSupplierAsync(client, prefix);
            var unit = await client.ApiClientFactory.Create<IMeasurementUnitClient>().GetDefault();
            var taxRate = await client.ApiClientFactory.Create<ITaxRateClient>().GetDefault();
            // Two materials, -M1 and -M2, sharing the default unit and tax rate, so positions
            // created later can reuse those values.
            var materialIds = new[]
            {
                await StockFixture.CreateMaterialAsync(client, prefix + "-M1", unit, taxRate),
                await StockFixture.CreateMaterialAsync(client, prefix + "-M2", unit, taxRate),
            };
            // The quantities 10 and 4 follow materialIds by index. The type argument lets callers
            // make an order or a Normal document instead of a General delivery.
            var documentId = await StockFixture.CreateDeliveryAsync(client, prefix + "/PZ", supplierId, materialIds, new[] { 10m, 4m }, unit, taxRate, type);
            return (client, prefix, placeReference, placeId, materialIds, documentId);
        }

        /// <summary>
        /// Covers the life of a document that was never received: it stays New and editable, can
        /// gain a line, is found by an unfiltered FindAll, and disappears from it after Delete.
        /// </summary>
        [Fact]
        public async Task Delivery_documents_are_created_listed_extended_and_deleted()
        {
            var (client, prefix, _, _, materialIds, documentId) = await NewDeliveryAsync();
            var deliveries = client.ApiClientFactory.Create<IDeliveryDocumentClient>();

            var document = await deliveries.Get(documentId);
            Assert.Equal(DocumentStatus.New, document.DocumentStatus);
            Assert.True(await deliveries.Editable(documentId));
            // The new line copies its unit and tax rate from an existing position, so it passes
            // the same validation as the fixture's lines.
            var first = (await deliveries.DocumentPositions(documentId)).First();
            await deliveries.CreatePosition(documentId, new DeliveryDocumentPositionDto
            {
                PositionOrder = 3,
                Material = new MaterialDto { Id = materialIds[1] },
                PlannedQuantity = 6m,
                Unit = first.Unit,
                TaxRate = first.TaxRate,
            });
            // The added line has PositionOrder 3, so ordering by PositionOrder gives 10, 4, 6.
            Assert.Equal(new[] { 10m, 4m, 6m }, (await deliveries.DocumentPositions(documentId)).OrderBy(p => p.PositionOrder).Select(p => p.PlannedQuantity.Value));

            var listed = await deliveries.FindAll(new DeliveryDocumentFilterDto());
            Assert.Contains(listed.Items, d => d.Id == documentId);

            // Deleting is checked through FindAll with an empty filter, the same query that listed
            // the document just before.
            await deliveries.Delete(documentId);
            Assert.DoesNotContain((await deliveries.FindAll(new DeliveryDocumentFilterDto())).Items, d => d.Id == documentId);
        }

        [Fact]
        public async Task A_line_added_to_a_delivery_document_is_counted_in_its_sum()
        {
            var (client, _, _, _, materialIds, documentId) = await NewDeliveryAsync();
            var deliveries = client.ApiClientFactory.Create<IDeliveryDocumentClient>();
            // 28 is the planned net value of the two fixture lines (10 and 4) as the server
            // computes it.
            Assert.Equal(28m, (await deliveries.Get(documentId)).PlannedNetValueInCurrency);
            var first = (await deliveries.DocumentPositions(documentId)).First();
            await deliveries.CreatePosition(documentId, new DeliveryDocumentPositionDto
            {
                PositionOrder = 3,
                Material = new MaterialDto { Id = materialIds[1] },
                PlannedQuantity = 6m,
                NetUnitPriceInCurrency = 2m,
                Unit = first.Unit,
                TaxRate = first.TaxRate,
            });
            // The new line adds 6 × 2 = 12, so 28 becomes 40. This shows the document sum is
            // recalculated when a line is created.
            Assert.Equal(40m, (await deliveries.Get(documentId)).PlannedNetValueInCurrency);
        }

        /// <summary>
        /// Receive is called three times on one document: without logistic units, which fails; with
        /// one unit of 3, which succeeds; and again with a new unit reference, which fails once the
        /// document is received.
        /// </summary>
        [Fact]
        public async Task A_closed_delivery_or_one_without_logistic_units_is_not_received()
        {
            var (client, prefix, placeReference, _, materialIds, documentId) = await NewDeliveryAsync();
            var deliveries = client.ApiClientFactory.Create<IDeliveryDocumentClient>();
            var document = await deliveries.Get(documentId);
            // Receive takes the document with its positions, so these are loaded and attached
            // first.
            document.Positions = await deliveries.DocumentPositions(documentId);
            // Each position's link back to its document is cleared, so the document is not sent
            // inside its own positions.
            foreach (var position in document.Positions)
                position.DeliveryDocument = null;

            // No position has logistic units yet, so receiving is refused.
            await Assert.ThrowsAsync<WmsException>(() => deliveries.Receive(documentId, document));

            var position1 = document.Positions.First();
            // Only the first position gets a unit, with 3 of its material, so a receipt does not
            // need every line covered.
            position1.LogisticUnits = new List<LogisticUnitDto>
            {
                new LogisticUnitDto { Reference = prefix + "-LU", Material = new MaterialDto { Id = position1.Material.Id }, PlaceReference = placeReference, Quantity = 3m },
            };
            await deliveries.Receive(documentId, document);
            // A fresh reference means the next refusal cannot come from reusing a unit reference,
            // only from the document already being received.
            position1.LogisticUnits.Single().Reference = prefix + "-LU2";
            await Assert.ThrowsAsync<WmsException>(() => deliveries.Receive(documentId, document));

            // The failed second receipt leaves the quantity of 3 from the first one in place.
            Assert.Equal(3m, (await deliveries.Position(position1.Id)).Quantity);
        }

        /// <summary>A new order of 10 and 4 and a delivery of 6 and 4 made against it.</summary>
        private static async Task<(WmsApiClient Client, string Prefix, string PlaceReference, long PlaceId, long[] MaterialIds, long OrderId, long DocumentId)> DeliveryOfOrderAsync()
        {
            // The order is made with NewDeliveryAsync as type Order, so it holds 10 and 4. The
            // returned document id is the order's id.
            var (client, prefix, placeReference, placeId, materialIds, orderId) = await NewDeliveryAsync(DeliveryDocumentType.Order);
            var deliveries = client.ApiClientFactory.Create<IDeliveryDocumentClient>();
            var order = await deliveries.Get(orderId);
            var first = (await deliveries.DocumentPositions(orderId)).First();
            // Passing orderNumber ties the new delivery of 6 and 4 to the order; its supplier,
            // unit and tax rate are copied from the order's data.
            var documentId = await StockFixture.CreateDeliveryAsync(client, prefix + "/PZ2", order.Supplier.Id, materialIds, new[] { 6m, 4m }, first.Unit, first.TaxRate, orderNumber: order.Number);
            return (client, prefix, placeReference, placeId, materialIds, orderId, documentId);
        }

        /// <summary>
        /// Walks the handheld flow. A zero-quantity scan is refused, one scan is cancelled, every
        /// line is confirmed and the document is closed. The shortfall then shows up on the order.
        /// </summary>
        [Fact]
        public async Task A_delivery_of_an_order_is_received_on_a_handheld_scan_by_scan_and_closed_with_its_discrepancy()
        {
            var (client, prefix, placeReference, placeId, materialIds, orderId, documentId) = await DeliveryOfOrderAsync();
            var deliveries = client.ApiClientFactory.Create<IDeliveryDocumentClient>();
            var mobile = client.ApiClientFactory.Create<IMobileDeliveryDocumentClient>();
            var server = await ApiServer.Shared;
            // The order's change to PartiallyClosed is polled for rather than asserted once; the
            // server log goes to the helper along with the condition.
            await BackgroundTests.EventuallyAsync(async () => (await deliveries.Get(orderId)).DocumentStatus == DocumentStatus.PartiallyClosed, server.Log);

            // The delivery does not appear among the handheld documents until
            // ChangeMobileVisibility makes it visible.
            Assert.DoesNotContain(await mobile.FilterDocuments(prefix, DeliveryDocumentType.General), d => d.Id == documentId);
            await deliveries.ChangeMobileVisibility(documentId, true);
            Assert.Contains(await mobile.FilterDocuments(prefix, DeliveryDocumentType.General), d => d.Id == documentId);
            // The handheld template has one entry per delivery line, here the lines of 6 and 4.
            Assert.Equal(2, (await mobile.PositionsTemplate(documentId)).Count);

            var positions = (await deliveries.DocumentPositions(documentId)).OrderBy(p => p.PositionOrder).ToList();
            // Builds one scanned unit for the position at the given index, using that position's
            // material on the test place; each label gives a distinct reference.
            LogisticUnitDto Scan(int position, string label, decimal quantity) => new LogisticUnitDto
            {
                Reference = $"{prefix}-{label}",
                Material = new MaterialDto { Id = positions[position].Material.Id },
                PlaceReference = placeReference,
                Quantity = quantity,
            };
            // A scan with quantity 0 is refused.
            await Assert.ThrowsAsync<WmsException>(() => mobile.CreatePositionItem(positions[0].Id, Scan(0, "H9", 0m)));
            await mobile.CreatePositionItem(positions[0].Id, Scan(0, "H0", 6m));
            // The returned item is kept so that exactly this scan of 4 can be cancelled; the line
            // then gets 3 instead.
            var cancelled = await mobile.CreatePositionItem(positions[1].Id, Scan(1, "H1", 4m));
            await mobile.CancelPositionItem(cancelled);
            await mobile.CreatePositionItem(positions[1].Id, Scan(1, "H2", 3m));
            // Scanning and cancelling do not take the document off the handheld list.
            Assert.Contains(await mobile.FilterDocuments(prefix, DeliveryDocumentType.General), d => d.Id == documentId);
            // Every line is confirmed before CheckClose is asked.
            foreach (var position in positions)
                await mobile.ConfirmPosition(position.Id);

            Assert.True(await mobile.CheckClose(documentId));
            await mobile.Close(documentId);

            // The delivery ends in DocumentStatus.Close, a different member from the Closed
            // checked after a desk receipt in the first test.
            Assert.Equal(DocumentStatus.Close, (await deliveries.Get(documentId)).DocumentStatus);
            // QuantityFail is set later by the server, so it is polled for, like the order status
            // above.
            await BackgroundTests.EventuallyAsync(async () => (await deliveries.Get(documentId)).QuantityFail, server.Log);
            // Unhandled order quantities are ordered minus received: 10 − 6 = 4 of the first
            // material and 4 − 3 = 1 of the second.
            Assert.Equal(new[] { (materialIds[0], 4m), (materialIds[1], 1m) },
                (await deliveries.OrderUnhandledPositions(orderId)).Select(p => (p.Material.Id, p.PlannedQuantity.Value)));
            var units = await client.ApiClientFactory.Create<ILogisticUnitClient>().List(new LogisticUnitFilterDto { IncludeAllPlaces = false, Places = { placeId } });
            // Only units with a positive quantity are compared, so any unit left at zero on the
            // place is ignored; the scans of 6 and 3 remain.
            Assert.Equal(new[] { 3m, 6m }, units.Items.Where(u => u.Quantity > 0).Select(u => u.Quantity.Value).OrderBy(q => q));
        }

        /// <summary>
        /// Once the document is closed on the handheld, cancelling a scan made before the close is
        /// refused, and both the position and the unit keep the scanned 5.
        /// </summary>
        [Fact]
        public async Task A_line_of_a_delivery_closed_on_a_handheld_is_not_cancelled()
        {
            var (client, prefix, placeReference, placeId, materialIds, documentId) = await NewDeliveryAsync();
            var deliveries = client.ApiClientFactory.Create<IDeliveryDocumentClient>();
            var mobile = client.ApiClientFactory.Create<IMobileDeliveryDocumentClient>();
            var position = (await deliveries.DocumentPositions(documentId)).OrderBy(p => p.PositionOrder).First();
            var item = await mobile.CreatePositionItem(position.Id, new LogisticUnitDto { Reference = prefix + "-H0", Material = new MaterialDto { Id = materialIds[0] }, PlaceReference = placeReference, Quantity = 5m });
            // Closing here needs no ConfirmPosition call first.
            await mobile.Close(documentId);

            await Assert.ThrowsAsync<WmsException>(() => mobile.CancelPositionItem(item));
            Assert.Equal(5m, (await deliveries.Position(position.Id)).Quantity);
            var units = await client.ApiClientFactory.Create<ILogisticUnitClient>().List(new LogisticUnitFilterDto { IncludeAllPlaces = false, Places = { placeId } });
            Assert.Equal(5m, units.Items.Single().Quantity);
        }

        /// <summary>
        /// A user with the weight check on the place enabled scans onto a place limited to 20.
        /// Another place already holds a unit of weight 50, and the scan onto the limited place
        /// still goes through.
        /// </summary>
        [Fact]
        public async Task A_handheld_checking_place_weights_counts_only_the_units_on_the_scanned_place()
        {
            var (client, prefix, placeReference, placeId, materialIds, documentId) = await NewDeliveryAsync();
            var users = client.ApiClientFactory.Create<IUserClient>();
            await users.CreateUser(new UserDto { Login = prefix + "-USR", Password = "pass1" });
            var settings = await users.DefaultUserMobileSettings();
            // The setting is changed on a copy of the default mobile settings and saved for the
            // new user only, found by login in the user list.
            settings.DeliveryCheckWeightOnPlaceWhilePerformingDelivery = true;
            await users.UpdateUserMobileSettings((await users.List()).Single(u => u.Login == prefix + "-USR").Id, settings);
            var places = client.ApiClientFactory.Create<IPlaceClient>();
            var properties = await places.PlaceProperties(placeId);
            // The properties read for the place are changed and written back with the place id and
            // their own id.
            properties.MaxWeight = 20m;
            await places.UpdatePlaceProperties(properties, placeId, properties.Id);
            // A second topology under prefix + "B" gives a place reference separate from the
            // limited place.
            var (_, _, _, otherPlace) = await StockFixture.CreateTopologyAsync(client, prefix + "B");
            // The handheld client signs in as the new user, because the weight-check setting was
            // saved for that user and not for the admin.
            var mobile = (await ApiServer.Shared).Client(prefix + "-USR", "pass1").ApiClientFactory.Create<IMobileDeliveryDocumentClient>();
            var positions = (await client.ApiClientFactory.Create<IDeliveryDocumentClient>().DocumentPositions(documentId)).OrderBy(p => p.PositionOrder).ToList();

            // 50 kg elsewhere in the warehouse does not count against the 20 kg place.
            await mobile.CreatePositionItem(positions[0].Id, new LogisticUnitDto { Reference = prefix + "-H0", Material = new MaterialDto { Id = materialIds[0] }, PlaceReference = otherPlace, Quantity = 5m, Weight = 50m });
            // This line's unit has no weight set and goes onto the limited place. Its quantity of
            // 4 being booked shows the weight on the other place was not counted.
            await mobile.CreatePositionItem(positions[1].Id, new LogisticUnitDto { Reference = prefix + "-H1", Material = new MaterialDto { Id = materialIds[1] }, PlaceReference = placeReference, Quantity = 4m });
            Assert.Equal(4m, (await client.ApiClientFactory.Create<IDeliveryDocumentClient>().Position(positions[1].Id)).Quantity);
        }

        /// <summary>
        /// After the linked delivery is received at the desk, one order line stays unhandled.
        /// Receiving the order itself is refused, and OrderFinish closes it and sets QuantityFail.
        /// </summary>
        [Fact]
        public async Task A_delivery_order_lists_its_unhandled_positions_is_not_received_and_is_finished()
        {
            var (client, prefix, placeReference, _, materialIds, documentId, deliveryId) = await DeliveryOfOrderAsync();
            var deliveries = client.ApiClientFactory.Create<IDeliveryDocumentClient>();
            var server = await ApiServer.Shared;
            await BackgroundTests.EventuallyAsync(async () => (await deliveries.Get(documentId)).DocumentStatus == DocumentStatus.PartiallyClosed, server.Log);
            var delivery = await deliveries.Get(deliveryId);
            delivery.Positions = await deliveries.DocumentPositions(deliveryId);
            foreach (var line in delivery.Positions)
            {
                line.DeliveryDocument = null;
                // Each delivery line gets one unit of its full planned quantity, so 6 and 4 are
                // received, with references R plus the position order.
                line.LogisticUnits = new List<LogisticUnitDto> { new LogisticUnitDto { Reference = $"{prefix}-R{line.PositionOrder}", Material = line.Material, PlaceReference = placeReference, Quantity = line.PlannedQuantity } };
            }
            await deliveries.Receive(deliveryId, delivery);
            // Ordered 10 and 4, received 6 and 4: only the first material is left, with 10 − 6 =
            // 4.
            var unhandled = Assert.Single(await deliveries.OrderUnhandledPositions(documentId));
            Assert.Equal((materialIds[0], 4m), (unhandled.Material.Id, unhandled.PlannedQuantity.Value));

            var document = await deliveries.Get(documentId);
            document.Positions = await deliveries.DocumentPositions(documentId);
            // Only the first order line is kept and sent, with a unit of 1, to show that an order
            // cannot be received directly.
            var position = document.Positions.First();
            position.DeliveryDocument = null;
            document.Positions = new List<DeliveryDocumentPositionDto> { position };
            position.LogisticUnits = new List<LogisticUnitDto>
            {
                new LogisticUnitDto { Reference = prefix + "-LU", Material = new MaterialDto { Id = position.Material.Id }, PlaceReference = placeReference, Quantity = 1m },
            };
            await Assert.ThrowsAsync<WmsException>(() => deliveries.Receive(documentId, document));

            // OrderFinish closes the order despite its open quantity, and QuantityFail is then
            // expected to turn true.
            await deliveries.OrderFinish(documentId);
            Assert.Equal(DocumentStatus.Close, (await deliveries.Get(documentId)).DocumentStatus);
            await BackgroundTests.EventuallyAsync(async () => (await deliveries.Get(documentId)).QuantityFail, server.Log);
        }

        /// <summary>
        /// For a Normal document, in-orders can be planned and deleted while it is open; after
        /// OrderFinish, planning is refused and nothing is planned.
        /// </summary>
        [Fact]
        public async Task An_open_delivery_order_plans_its_in_orders_and_a_finished_one_is_refused()
        {
            var (client, _, _, _, _, documentId) = await NewDeliveryAsync(DeliveryDocumentType.Normal);
            var deliveries = client.ApiClientFactory.Create<IDeliveryDocumentClient>();
            var number = (await deliveries.Get(documentId)).Number;
            // In-orders are matched to this document by number and sorted by material reference,
            // so -M1's 10 comes before -M2's 4.
            async Task<decimal[]> Planned() =>
                (await deliveries.InOrders()).Where(o => o.DeliveryDocumentNumber == number).OrderBy(o => o.MaterialReference).Select(o => o.Quantity).ToArray();

            await deliveries.CreateInOrdersForDocument(documentId);
            Assert.Equal(new[] { 10m, 4m }, await Planned());
            await deliveries.DeleteInOrdersOfDocument(documentId);
            Assert.Empty(await Planned());

            await deliveries.OrderFinish(documentId);
            // After the finish, a new planning attempt throws and leaves the earlier deletion as
            // it was.
            await Assert.ThrowsAsync<WmsException>(() => deliveries.CreateInOrdersForDocument(documentId));
            Assert.Empty(await Planned());
        }

        /// <summary>
        /// The packing list of the fixture's received delivery has one item per unit, checked by
        /// quantity and material reference.
        /// </summary>
        [Fact]
        public async Task The_packing_list_of_a_received_delivery_lists_its_units()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockFixture.CreateAsync(client, 7m, 2m);

            var items = await client.ApiClientFactory.Create<IDeliveryDocumentClient>().PackingListItems(stock.DeliveryDocumentId);

            // Both sides are sorted, so 7 and 2 compare as 2, 7 whatever order the items come back
            // in.
            Assert.Equal(new[] { 2m, 7m }, items.Select(i => i.Quantity).OrderBy(q => q));
            Assert.Equal(new[] { stock.Prefix + "-M1", stock.Prefix + "-M2" }, items.Select(i => i.MaterialReference).OrderBy(r => r));
        }
    }
}
