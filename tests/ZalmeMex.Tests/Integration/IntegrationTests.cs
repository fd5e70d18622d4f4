/*
 * Drives the integration endpoints through the HTTP client of an external system, then checks the
 * results through the admin API client on the shared server. Each test builds its own stock with
 * StockFixture. Every reference, number and name is keyed off the fixture's unique prefix, so the
 * tests can share one server and database without seeing each other's data. Setup runs in a fixed
 * order: fixture, then recipient or units, then numberings, then the external client. After that
 * come the posts and finally the reads through the typed admin clients.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.Integrations;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MailService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.Reservations;
using ZalmeMex.Tests.Inbound;

namespace ZalmeMex.Tests.Integration
{
    public class IntegrationTests
    {
        [Fact]
        public async Task An_external_system_creates_a_delivery_and_a_shipping_order_with_its_jwt()
        {
            // ApiServer.Shared is awaited by every test here, so all four tests run against one
            // server and its database.
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockFixture.CreateAsync(client);
            // M1 and M2 are the two materials the fixture is expected to have created under its
            // prefix. The recipient is created here because the shipping order names it as its
            // contractor.
            string m1 = stock.Prefix + "-M1", m2 = stock.Prefix + "-M2", recipientReference = stock.Prefix + "-REC";
            await client.ApiClientFactory.Create<IRecipientClient>().Create(new RecipientDto { Reference = recipientReference, Name = recipientReference });
            // Numberings for both document types are created before the external client posts
            // anything, one for each document this test creates.
            await IntegrationData.CreateNumberingAsync(client, DocumentType.Delivery);
            await IntegrationData.CreateNumberingAsync(client, DocumentType.Shipping);
            // The external client is disposed when the test ends. It is the only client used for
            // the integration posts.
            using var external = await IntegrationData.ExternalSystemAsync(server);

            // Positions and items of one material merge into one line with the summed quantity.
            var deliveryId = await IntegrationData.CreatedIdAsync(await IntegrationData.PostAsync(external, "integrations/delivery", new DocumentDto
            {
                ExternalNumber = stock.Prefix + "-EXT-D",
                ContractorReference = stock.Prefix + "-SUP",
                PlannedDate = DateTime.Today.AddDays(1),
                Positions = new List<PositionDto> { new PositionDto { MaterialReference = m1, PlannedQuantity = 3m }, new PositionDto { MaterialReference = m2, PlannedQuantity = 4m } },
                Items = new List<ItemDto> { new ItemDto { MaterialReference = m1, PlannedQuantity = 2m, LogisticUnitReference = stock.Prefix + "-IN1" } },
            }));
            // The shipping order carries only items: 3 of M1 from unit LU1 and 1 of M2 without a
            // unit. These must come back as positions of 3 and 1.
            var shippingId = await IntegrationData.CreatedIdAsync(await IntegrationData.PostAsync(external, "integrations/shipping-order", new DocumentDto
            {
                ExternalNumber = stock.Prefix + "-EXT-S",
                ContractorReference = recipientReference,
                PlannedDate = DateTime.Today.AddDays(1),
                Items = new List<ItemDto>
                {
                    new ItemDto { MaterialReference = m1, PlannedQuantity = 3m, LogisticUnitReference = stock.Prefix + "-LU1" },
                    new ItemDto { MaterialReference = m2, PlannedQuantity = 1m },
                },
            }));

            var deliveries = client.ApiClientFactory.Create<IDeliveryDocumentClient>();
            var delivery = await deliveries.Get(deliveryId);
            // The source and the external number are compared as one tuple, so a failure shows
            // both values.
            Assert.Equal((DocumentSource.Integration, stock.Prefix + "-EXT-D"), (delivery.Source, delivery.ExternalDocumentNumber));
            // Trace: M1 has a position of 3 plus an item of 2, so 5; M2 has a position of 4. The
            // expected order 5, 4 holds only when M1 has the lower material id.
            Assert.Equal(new decimal?[] { 5m, 4m }, (await deliveries.DocumentPositions(deliveryId)).OrderBy(p => p.Material.Id).Select(p => p.PlannedQuantity));
            var shippings = client.ApiClientFactory.Create<IShippingDocumentClient>();
            var shipping = await shippings.Get(shippingId);
            Assert.Equal((DocumentSource.Integration, stock.Prefix + "-EXT-S"), (shipping.Source, shipping.ExternalDocumentNumber));
            // No merging happens here, since each material appears in only one item.
            Assert.Equal(new decimal?[] { 3m, 1m }, (await shippings.Positions(shippingId)).OrderBy(p => p.Material.Id).Select(p => p.PlannedQuantity));

            // The window runs from yesterday to tomorrow as yyyy-MM-dd dates. Only the status is
            // checked, and the response body becomes the failure message.
            var projects = await external.GetAsync($"integrations/closed-projects?dateFrom={DateTime.Today.AddDays(-1):yyyy-MM-dd}&dateTo={DateTime.Today.AddDays(1):yyyy-MM-dd}");
            Assert.True(projects.IsSuccessStatusCode, await projects.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task An_item_with_a_lot_number_reserves_the_lot_units_up_to_its_quantity()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockFixture.CreateAsync(client);
            var recipientReference = stock.Prefix + "-REC";
            await client.ApiClientFactory.Create<IRecipientClient>().Create(new RecipientDto { Reference = recipientReference, Name = recipientReference });
            await IntegrationData.CreateNumberingAsync(client, DocumentType.Shipping);
            // Two units of 5 of the first material share one lot number, so the lot holds 10
            // against a planned quantity of 7.
            foreach (var unit in new[] { "-L1", "-L2" })
                await client.ApiClientFactory.Create<ILogisticUnitClient>().Create(new LogisticUnitDto
                {
                    Reference = stock.Prefix + unit, Material = new MaterialDto { Id = stock.MaterialIds[0] }, PlaceReference = stock.PlaceReference,
                    Quantity = 5m, Lot = new LotDto { Number = stock.Prefix + "-LOT", Time = DateTime.Today },
                });
            using var external = await IntegrationData.ExternalSystemAsync(server);

            // Planned 7 from a lot held in two units of 5: the first unit is reserved whole, the second for the rest.
            var shippingId = await IntegrationData.CreatedIdAsync(await IntegrationData.PostAsync(external, "integrations/shipping-order", new DocumentDto
            {
                ExternalNumber = stock.Prefix + "-EXT-L",
                ContractorReference = recipientReference,
                PlannedDate = DateTime.Today.AddDays(1),
                Items = new List<ItemDto> { new ItemDto { MaterialReference = stock.Prefix + "-M1", PlannedQuantity = 7m, LotNumber = stock.Prefix + "-LOT" } },
            }));

            // IncludeAllShippingDocuments set to false, together with the single id, restricts the
            // reservations to this shipping order.
            var reservations = await client.ApiClientFactory.Create<IShippingDocumentClient>().Reservations(new ReservationFilterDto { IncludeAllShippingDocuments = false, ShippingDocuments = { shippingId } });
            // Sorted ascending, the remainder 7 - 5 = 2 comes before the whole unit's 5, whatever
            // order the server returns them in.
            Assert.Equal(new[] { 2m, 5m }, reservations.Select(r => r.Quantity).OrderBy(q => q));
        }

        [Fact]
        public async Task A_call_without_a_token_a_taken_number_or_an_unknown_material_is_refused()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockFixture.CreateAsync(client);
            await IntegrationData.CreateNumberingAsync(client, DocumentType.Delivery);
            using var external = await IntegrationData.ExternalSystemAsync(server);
            // The anonymous client has only the server's base address and no token, so the first
            // post carries no authorization.
            using var anonymous = new HttpClient { BaseAddress = new Uri(server.Url) };
            // Builds a delivery of 1 piece of one material for the fixture's supplier. Only the
            // number and the material differ between the three calls.
            DocumentDto Document(string number, string material) => new DocumentDto
            {
                Number = number,
                ContractorReference = stock.Prefix + "-SUP",
                Positions = new List<PositionDto> { new PositionDto { MaterialReference = material, PlannedQuantity = 1m } },
            };

            var noToken = await IntegrationData.PostAsync(anonymous, "integrations/delivery", Document(null, stock.Prefix + "-M1"));
            // The test expects the number Prefix/PZ to be in use already when this post runs, and
            // the refusal's body must quote it.
            var takenNumber = await IntegrationData.PostAsync(external, "integrations/delivery", Document(stock.Prefix + "/PZ", stock.Prefix + "-M1"));
            // Material Prefix-NONE is never created, so the refusal must name it.
            var unknownMaterial = await IntegrationData.PostAsync(external, "integrations/delivery", Document(null, stock.Prefix + "-NONE"));

            // Each case only has to fail; no particular status code is required.
            Assert.False(noToken.IsSuccessStatusCode);
            Assert.False(takenNumber.IsSuccessStatusCode);
            Assert.Contains(stock.Prefix + "/PZ", await takenNumber.Content.ReadAsStringAsync());
            Assert.False(unknownMaterial.IsSuccessStatusCode);
            Assert.Contains(stock.Prefix + "-NONE", await unknownMaterial.Content.ReadAsStringAsync());
        }

        [Fact]
        public async Task Mail_templates_are_created_listed_edited_and_removed()
        {
            var client = (await ApiServer.Shared).AdminClient();
            var templates = client.ApiClientFactory.Create<IMailTemplateClient>();
            // A unique name prefix lets the StartsWith filters pick out only this test's templates
            // from the shared server's list.
            var name = IntegrationData.Unique("MT");
            var firstId = await templates.Create(new MailTemplateDto { Name = name + "-A", Subject = "A", Template = "<p>[CONTENT]</p>" });
            var secondId = await templates.Create(new MailTemplateDto { Name = name + "-B", Subject = "B", Template = "<p>B</p>" });
            // Ids are sorted before comparing, so the server's list order does not matter. The
            // expected order assumes the second id is the greater one.
            Assert.Equal(new[] { firstId, secondId }, (await templates.List()).Where(t => t.Name.StartsWith(name)).Select(t => t.Id).OrderBy(i => i));

            await templates.Update(firstId, new MailTemplateDto { Id = firstId, Name = name + "-A2", Subject = "A2", Template = "<p>A2 [CONTENT]</p>" });
            await templates.Delete(secondId);

            // The plain List leaves out the deleted template, so Single must find only the edited
            // one with its new subject and body.
            var listed = (await templates.List()).Where(t => t.Name.StartsWith(name)).ToList();
            Assert.Equal(("A2", "<p>A2 [CONTENT]</p>"), (listed.Single().Subject, listed.Single().Template));
            // List(true) also returns removed templates. The deleted one must still be there,
            // flagged Removed.
            var removed = (await templates.List(true)).Single(t => t.Id == secondId);
            Assert.True(removed.Removed);
        }
    }
}
