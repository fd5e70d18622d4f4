/*
 * Integration tests for outbound documents (offers, orders, issues, reservations, EDI CSV and
 * exports), run against the shared API server as admin. Each test first calls ArrangeAsync to get
 * its own stock fixture, a recipient and a shipping-document client. It then drives the server and
 * checks the outcome through reads, often through StockAsync for stock levels. The fixture stocks
 * two materials, by default 10 and 4. Document numbers are built from the fixture prefix and lists
 * are filtered by the test's recipient, so tests sharing the server see only their own documents.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.Reservations;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Tests.Inbound;

namespace ZalmeMex.Tests.Outbound
{
    public class OutboundTests
    {
        /// <summary>
        /// Lists the logistic units at the fixture's place only. Then, for each fixture material in
        /// fixture order, it sums the unit quantities, counting a null quantity as 0 and a material
        /// with no units as 0. With the defaults 10 and 4, issuing 6 and 3 makes this return [4,
        /// 1].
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

        /// <summary>
        /// Returns the shared server's admin client, a new stock fixture holding quantity1 and
        /// quantity2 of its two materials, a recipient named from the fixture prefix and a
        /// shipping-document client. Every test here calls it with the defaults 10 and 4.
        /// </summary>
        private static async Task<(WmsApiClient Client, StockFixtureResult Stock, long RecipientId, IShippingDocumentClient Documents)> ArrangeAsync(decimal quantity1 = 10m, decimal quantity2 = 4m)
        {
            var client = (await ApiServer.Shared).AdminClient();
            var stock = await StockFixture.CreateAsync(client, quantity1, quantity2);
            var recipientId = await OutboundData.CreateRecipientAsync(client, stock.Prefix);
            return (client, stock, recipientId, client.ApiClientFactory.Create<IShippingDocumentClient>());
        }

        [Fact]
        public async Task Issue_documents_are_created_listed_edited_and_deleted()
        {
            var (client, stock, recipientId, documents) = await ArrangeAsync();
            var firstId = await OutboundData.CreateIssueAsync(client, stock, recipientId, stock.Prefix + "/WZ1", null, 1m, 2m);
            var secondId = await OutboundData.CreateIssueAsync(client, stock, recipientId, stock.Prefix + "/WZ2", null, 3m, 1m);

            var list = await documents.FindAll(new ShippingDocumentFilterDto { IncludeAllRecipients = false, Recipients = { recipientId } });
            // The ids are sorted before comparing, so the check expects the second document to
            // have the larger id; the recipient filter keeps other tests' documents out.
            Assert.Equal(new[] { firstId, secondId }, list.Items.Select(d => d.Id).OrderBy(i => i));
            Assert.Equal(2, (await documents.Positions(firstId)).Count);

            var first = await documents.Get(firstId);
            Assert.True(await documents.Editable(firstId));
            first.UserComment = "edited";
            // Positions are read separately and put on the DTO before Update, so the update is
            // sent with the document's existing lines.
            first.Positions = await documents.Positions(firstId);
            await documents.Update(firstId, first);
            Assert.Equal("edited", (await documents.Get(firstId)).UserComment);

            // After the delete, the same recipient filter must list only the first document.
            await documents.Delete(secondId);
            list = await documents.FindAll(new ShippingDocumentFilterDto { IncludeAllRecipients = false, Recipients = { recipientId } });
            Assert.Equal(new[] { firstId }, list.Items.Select(d => d.Id));
        }

        [Fact]
        public async Task A_second_document_with_a_taken_number_is_refused()
        {
            var (client, stock, recipientId, documents) = await ArrangeAsync();
            var id = await OutboundData.CreateIssueAsync(client, stock, recipientId, stock.Prefix + "/WZ", null, 1m, 1m);
            // The number is read back from the server rather than reused from the request, so the
            // second create repeats exactly the stored number and must be refused with
            // WmsException.
            var number = (await documents.Get(id)).Number;

            await Assert.ThrowsAsync<WmsException>(() => OutboundData.CreateIssueAsync(client, stock, recipientId, number, null, 1m, 1m));
        }

        [Fact]
        public async Task An_order_is_based_on_an_offer_but_an_offer_is_not()
        {
            var (client, stock, recipientId, documents) = await ArrangeAsync();
            // The offer carries no OfferNumber, and its numbering series is looked up for the
            // ShippingOrder document type.
            var offer = new ShippingDocumentDto
            {
                Number = stock.Prefix + "/OF",
                DocumentType = ShippingDocumentType.Offer,
                DocumentNumber = await OutboundData.DocumentNumberAsync(client, DocumentType.ShippingOrder),
                Recipient = new RecipientDto { Id = recipientId },
            };
            var offerId = await documents.Create(offer);
            var offerNumber = (await documents.Get(offerId)).Number;

            // The same DTO is reused with a new number and an OfferNumber pointing at the stored
            // offer. Creating it as an offer is refused; only after the type is switched to Order
            // is it accepted.
            offer.Number = stock.Prefix + "/ZO";
            offer.OfferNumber = offerNumber;
            await Assert.ThrowsAsync<WmsException>(() => documents.Create(offer));
            offer.DocumentType = ShippingDocumentType.Order;
            var orderId = await documents.Create(offer);

            // Filtering by the offer id must return exactly the new order and not the offer
            // itself.
            var basedOnOffer = await documents.FindAll(new ShippingDocumentFilterDto { IncludeAllOffers = false, Offers = { offerId } });
            Assert.Equal(orderId, basedOnOffer.Items.Single().Id);
        }

        [Fact]
        public async Task An_order_shows_its_unhandled_lines_and_is_finished_or_cancelled()
        {
            var (client, stock, recipientId, documents) = await ArrangeAsync();
            var orderId = await OutboundData.CreateOrderAsync(client, stock, recipientId, stock.Prefix + "/ZO1", 6m, 3m);
            var otherId = await OutboundData.CreateOrderAsync(client, stock, recipientId, stock.Prefix + "/ZO2", 1m, 1m);
            // The issue is linked to the first order and released at once, so that order's handled
            // quantities come from this issue.
            var issueId = await OutboundData.CreateIssueAsync(client, stock, recipientId, stock.Prefix + "/WZ", orderId, 2m, 3m);
            await documents.AutoRelease(issueId);

            // The order asks for 6 and 3 and the issue covers 2 and 3, so only the first material
            // stays unhandled, with 6 - 2 = 4; the second is fully covered and is not listed.
            var unhandled = await documents.OrderUnhandledPositions(orderId);
            Assert.Equal(stock.MaterialIds[0], unhandled.Single().Material.Id);
            Assert.Equal(4m, unhandled.Single().PlannedQuantity);

            // One order is finished and the other, never issued, is cancelled; each read-back must
            // show its own status.
            await documents.OrderFinish(orderId);
            await documents.OrderCancel(otherId);
            Assert.Equal(DocumentStatus.Finished, (await documents.Get(orderId)).Status);
            Assert.Equal(DocumentStatus.Cancelled, (await documents.Get(otherId)).Status);
        }

        [Fact]
        public async Task A_document_is_exported_as_edi_csv_and_orders_are_created_in_a_batch()
        {
            var (client, stock, recipientId, documents) = await ArrangeAsync();
            var id = await OutboundData.CreateIssueAsync(client, stock, recipientId, stock.Prefix + "/WZ", null, 2m, 3m);

            // The export is a list of text lines; the test only checks that each material
            // reference (prefix-M1 and prefix-M2) occurs in some line.
            var lines = await documents.EdiCsv(id);
            Assert.Contains(lines, l => l.Contains(stock.Prefix + "-M1"));
            Assert.Contains(lines, l => l.Contains(stock.Prefix + "-M2"));

            var source = await documents.Get(id);
            // Two new headers copy the type, numbering series and recipient of the source document
            // but carry no positions. After CreateMany, the recipient filter counts 1 + 2 = 3
            // documents.
            var batch = new[] { "/B1", "/B2" }.Select(n => new ShippingDocumentDto
            {
                Number = stock.Prefix + n,
                DocumentType = source.DocumentType,
                DocumentNumber = source.DocumentNumber,
                Recipient = source.Recipient,
                Positions = new List<ShippingDocumentPositionDto>(),
            }).ToList();
            await documents.CreateMany(batch);
            var list = await documents.FindAll(new ShippingDocumentFilterDto { IncludeAllRecipients = false, Recipients = { recipientId } });
            Assert.Equal(3, list.Items.Count);
        }

        [Fact]
        public async Task An_edi_csv_order_creates_its_recipient_and_document_and_an_unknown_material_is_refused()
        {
            var (client, stock, recipientId, documents) = await ArrangeAsync();
            var feature = stock.Prefix + "-F";
            // The feature is created first because the CSV lines below refer to it by reference.
            await client.ApiClientFactory.Create<ILogisticUnitFeatureClient>().Create(new LogisticUnitFeatureDto { Reference = feature, Name = feature });
            // Builds one import of a header line and two item lines. Only the material of the
            // second item line varies, so the failing call differs from the good one in that
            // single field.
            string[] Lines(string material) => new[]
            {
                $"PWNG;E1;EXT1;;{System.DateTime.Now:yyyyMMdd};120000;;{stock.Prefix}-EDI;{stock.Prefix} EDI customer;Jan Kowalski;Street 1;;;00-001;City;PL;123;;;;;{feature};",
                $"PWLN;E1;1;{stock.Prefix}-M1;;2;{stock.Unit.Description};{feature};;;",
                $"PWLN;E1;2;{material};;3;{stock.Unit.Description};{feature};;;",
            };

            // The import naming both fixture materials must succeed. The one naming a material
            // that does not exist must fail with a message containing that reference.
            await documents.ImportEdiCsv(stock.Prefix + "/EDI1", null, false, Lines(stock.Prefix + "-M2"));
            var error = await Assert.ThrowsAsync<WmsException>(() => documents.ImportEdiCsv(stock.Prefix + "/EDI2", null, false, Lines(stock.Prefix + "-NONE")));

            Assert.Contains(stock.Prefix + "-NONE", error.Message);
            // Both imports share the same header, so Single() also shows that the failed import
            // left no document behind. The stored document carries the number passed to the first
            // call and quantities 2 and 3.
            var imported = (await documents.FindAll(new ShippingDocumentFilterDto { FilterLike = stock.Prefix + "-EDI" })).Items.Single();
            Assert.Equal(stock.Prefix + "/EDI1", imported.Number);
            Assert.Equal(new[] { 2m, 3m }, (await documents.Positions(imported.Id)).Select(p => p.PlannedQuantity.Value).OrderBy(q => q));
        }

        [Fact]
        public async Task Stock_is_reserved_for_an_order_and_the_reservation_is_removed()
        {
            var (client, stock, recipientId, documents) = await ArrangeAsync();
            var orderId = await OutboundData.CreateOrderAsync(client, stock, recipientId, stock.Prefix + "/ZO", 6m, 3m);
            // Positions are sorted by PositionOrder so that position i is paired with
            // stock.LogisticUnitIds[i]; each reservation takes the position's whole planned
            // quantity, 6 or 3.
            var positions = (await documents.Positions(orderId)).OrderBy(p => p.PositionOrder).ToList();

            await documents.ReservationUpdate(orderId, positions.Select((p, i) => new ReservationDto
            {
                ShippingDocumentPosition = new ShippingDocumentPositionDto { Id = p.Id },
                LogisticUnit = new LogisticUnitDto { Id = stock.LogisticUnitIds[i] },
                Quantity = p.PlannedQuantity.Value,
            }).ToList());

            var filter = new ReservationFilterDto { IncludeAllShippingDocuments = false, ShippingDocuments = { orderId } };
            var reservations = await documents.Reservations(filter);
            // The sorted quantities [3, 6] match the planned 6 and 3, and the document's
            // Reservation flag is set while they exist.
            Assert.Equal(new[] { 3m, 6m }, reservations.Select(r => r.Quantity).OrderBy(q => q));
            Assert.True((await documents.Get(orderId)).Reservation);

            // Deleting the order's reservations must empty the same filter and clear the flag.
            await documents.ReservationDelete(orderId);
            Assert.Empty(await documents.Reservations(filter));
            Assert.False((await documents.Get(orderId)).Reservation);
        }

        [Fact]
        public async Task Reserved_stock_cannot_be_issued_to_another_document_but_to_its_order()
        {
            var (client, stock, recipientId, documents) = await ArrangeAsync();
            var orderId = await OutboundData.CreateOrderAsync(client, stock, recipientId, stock.Prefix + "/ZO", 8m, 4m);
            var positions = (await documents.Positions(orderId)).OrderBy(p => p.PositionOrder).ToList();
            // Reserves the whole order, 8 and 4, without naming logistic units.
            await documents.ReservationUpdate(orderId, positions.Select(p => new ReservationDto
            {
                ShippingDocumentPosition = new ShippingDocumentPositionDto { Id = p.Id },
                Quantity = p.PlannedQuantity.Value,
            }).ToList());

            // Of the 10 units of the first material, 8 are reserved, so only 2 are free and an
            // issue of 3 not tied to the order is refused.
            var otherId = await OutboundData.CreateIssueAsync(client, stock, recipientId, stock.Prefix + "/WZ1", null, 3m, 0m);
            await Assert.ThrowsAsync<WmsException>(() => documents.AutoRelease(otherId));

            // The issue linked to the reserving order may use the reserved stock, leaving 10 - 8 =
            // 2 and 4 - 4 = 0.
            var issueId = await OutboundData.CreateIssueAsync(client, stock, recipientId, stock.Prefix + "/WZ2", orderId, 8m, 4m);
            await documents.AutoRelease(issueId);
            Assert.Equal(new[] { 2m, 0m }, await StockAsync(client, stock));
        }

        [Fact]
        public async Task A_new_order_is_reserved_whole_only_once()
        {
            var (client, stock, recipientId, documents) = await ArrangeAsync();
            var orderId = await OutboundData.CreateOrderAsync(client, stock, recipientId, stock.Prefix + "/ZO", 1m, 2m);

            // Reserves the order's planned quantities, 1 and 2; a second call on the same order
            // must be refused.
            await documents.ReservationCreate(orderId);

            var reservations = await documents.Reservations(new ReservationFilterDto { IncludeAllShippingDocuments = false, ShippingDocuments = { orderId } });
            Assert.Equal(new[] { 1m, 2m }, reservations.Select(r => r.Quantity).OrderBy(q => q));
            await Assert.ThrowsAsync<WmsException>(() => documents.ReservationCreate(orderId));
        }

        [Fact]
        public async Task An_order_of_two_materials_is_issued_at_the_desk_and_the_stock_falls()
        {
            var (client, stock, recipientId, documents) = await ArrangeAsync();

            var orderId = await OutboundData.CreateOrderAsync(client, stock, recipientId, stock.Prefix + "/ZO", 6m, 3m);
            var issueId = await OutboundData.CreateIssueAsync(client, stock, recipientId, stock.Prefix + "/WZ", orderId, 6m, 3m);
            // The issue is released without choosing units. Stock goes from 10 and 4 to 4 and 1,
            // the issue closes, its positions hold the issued 6 and 3, and releasing it again is
            // refused.
            await documents.AutoRelease(issueId);

            Assert.Equal(new[] { 4m, 1m }, await StockAsync(client, stock));
            Assert.Equal(DocumentStatus.Closed, (await documents.Get(issueId)).Status);
            var positions = await documents.Positions(issueId);
            Assert.Equal(new[] { 6m, 3m }, positions.OrderBy(p => p.PositionOrder).Select(p => p.Quantity.Value));
            await Assert.ThrowsAsync<WmsException>(() => documents.AutoRelease(issueId));
        }

        [Fact]
        public async Task Issuing_more_than_is_in_stock_is_refused_and_the_stock_stays()
        {
            var (client, stock, recipientId, documents) = await ArrangeAsync();

            // The second quantity, 5, exceeds the 4 in stock. The refusal must name that material,
            // and both stocks stay at 10 and 4, so the first material is not issued either.
            var issueId = await OutboundData.CreateIssueAsync(client, stock, recipientId, stock.Prefix + "/WZ", null, 2m, 5m);
            var error = await Assert.ThrowsAsync<WmsException>(() => documents.AutoRelease(issueId));

            Assert.Contains(stock.Prefix + "-M2", error.Message);
            Assert.Equal(new[] { 10m, 4m }, await StockAsync(client, stock));
        }

        [Fact]
        public async Task Goods_are_released_from_the_units_chosen_at_the_desk()
        {
            var (client, stock, recipientId, documents) = await ArrangeAsync();
            var issueId = await OutboundData.CreateIssueAsync(client, stock, recipientId, stock.Prefix + "/WZ", null, 4m, 1m);

            // With default adviser parameters the preview must propose units for every position.
            // That same preview is then released, taking 4 and 1 and leaving 6 and 3.
            var preview = await documents.PreviewDocumentWithUnits(issueId, new LogisticUnitAdviserParamsDto());
            Assert.All(preview.Positions, p => Assert.NotEmpty(p.LogisticUnits));
            await documents.Release(preview);

            Assert.Equal(new[] { 6m, 3m }, await StockAsync(client, stock));
            Assert.Equal(DocumentStatus.Closed, (await documents.Get(issueId)).Status);
        }

        [Fact]
        public async Task Goods_availability_marks_an_order_that_the_stock_cannot_cover_and_the_income_status_follows_the_delivery()
        {
            var (client, stock, recipientId, documents) = await ArrangeAsync();
            var shortId = await OutboundData.CreateOrderAsync(client, stock, recipientId, stock.Prefix + "/ZO1", 5m, 9m);
            var coveredId = await OutboundData.CreateOrderAsync(client, stock, recipientId, stock.Prefix + "/ZO2", 5m, 4m);
            // Availability is checked against the fixture stock of 10 and 4. The first order needs
            // 9 of the second material, so one of its positions is marked not on stock, while 5
            // and 4 fit.
            await documents.SetGoodsAvailability(shortId, new LogisticUnitAdviserParamsDto());
            await documents.SetGoodsAvailability(coveredId, new LogisticUnitAdviserParamsDto());

            var order = await documents.Get(shortId);
            var covered = await documents.Get(coveredId);
            Assert.Equal((false, 1, true, 0), (order.GoodsOnStock, order.NotOnStockPositionCount, covered.GoodsOnStock, covered.NotOnStockPositionCount));

            // The fixture's delivery and the short order both get the prefix as their comment
            // before the order's income status is recomputed; the test expects it then to read
            // "Closed".
            var deliveries = client.ApiClientFactory.Create<IDeliveryDocumentClient>();
            var delivery = await deliveries.Get(stock.DeliveryDocumentId);
            delivery.UserComment = order.UserComment = stock.Prefix;
            await deliveries.UpdateDetails(delivery.Id, delivery);
            await documents.UpdateDetails(shortId, order);
            await documents.UpdateIncomeStatus(shortId);
            Assert.Equal("Closed", (await documents.Get(shortId)).IncomeStatus);
        }

        [Fact]
        public async Task The_packing_list_of_an_issued_document_names_its_materials()
        {
            var (client, stock, recipientId, documents) = await ArrangeAsync();
            var issueId = await OutboundData.CreateIssueAsync(client, stock, recipientId, stock.Prefix + "/WZ", null, 2m, 1m);
            await documents.AutoRelease(issueId);

            // The issue released 2 and 1, so the packing list must name both materials and its
            // quantities must add up to 3.
            var items = await documents.PackingListItems(issueId);

            Assert.Equal(new[] { stock.Prefix + "-M1", stock.Prefix + "-M2" }, items.Select(i => i.MaterialReference).OrderBy(r => r));
            Assert.Equal(3m, items.Sum(i => i.Quantity));
        }

        [Fact]
        public async Task Issue_documents_are_grouped_into_an_export_record()
        {
            var (client, stock, recipientId, documents) = await ArrangeAsync();
            var firstId = await OutboundData.CreateIssueAsync(client, stock, recipientId, stock.Prefix + "/WZ1", null, 1m, 1m);
            var secondId = await OutboundData.CreateIssueAsync(client, stock, recipientId, stock.Prefix + "/WZ2", null, 1m, 1m);
            var exports = client.ApiClientFactory.Create<IShippingDocumentExportClient>();

            // The export record is created holding the first document and then updated to hold
            // both, so the read-back must list the two ids.
            var exportId = await exports.Create(new ShippingDocumentExportDto
            {
                Comment = stock.Prefix,
                Documents = new List<ShippingDocumentDto> { new ShippingDocumentDto { Id = firstId } },
            });
            await exports.Update(exportId, new ShippingDocumentExportDto
            {
                Id = exportId,
                Comment = stock.Prefix,
                Documents = new List<ShippingDocumentDto> { new ShippingDocumentDto { Id = firstId }, new ShippingDocumentDto { Id = secondId } },
            });

            var grouped = await exports.ShippingDocuments(exportId);
            Assert.Equal(new[] { firstId, secondId }, grouped.Select(d => d.Id).OrderBy(i => i));
        }
    }
}
