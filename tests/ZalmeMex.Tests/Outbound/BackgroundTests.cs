/*
 * Runs the background worker and the ship-order notification mail against a server started only
 * for the test, then checks what they did through the admin API. Each test builds stock and a
 * recipient, creates shipping documents that are already due, and stores the worker or mail
 * settings. The worker test then starts a second API process and polls until the worker's effects
 * show. The mail test instead calls the notification endpoint directly and reads a local SMTP
 * receiver.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Settings;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.ServiceInterfaces.MailService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.ServiceInterfaces.Worker;
using ZalmeMex.Tests.Inbound;

namespace ZalmeMex.Tests.Outbound
{
    /// <summary>
    /// Worker steps and mails run on a server of their own, since they act on every due document of
    /// the database and use the server-wide worker and mail settings.
    /// </summary>
    public class BackgroundTests
    {
        /// <summary>
        /// Starts a fresh server and runs the first setup with the admin login through a client
        /// that has not logged in. It returns the server together with an admin client; the caller
        /// disposes the server.
        /// </summary>
        private static async Task<(ApiServer Server, WmsApiClient Client)> OwnServerAsync()
        {
            var server = ApiServer.Start();
            await server.Client().ApiClientFactory.Create<ISetupClient>().Setup(ApiServer.AdminLogin, ApiServer.AdminPassword);
            return (server, server.AdminClient());
        }

        /// <summary>
        /// Creates a shipping document of the given type, with a document number from OutboundData
        /// for numberType. Quantity i goes to material i of the fixture at a net price of 5, so no
        /// more quantities may be passed than the fixture has materials. The planned date lies an
        /// hour in the past, so the document is already due.
        /// </summary>
        private static async Task<long> CreateAsync(WmsApiClient client, StockFixtureResult stock, long recipientId, string number, ShippingDocumentType type,
            DocumentType numberType, params decimal[] quantities)
        {
            return await client.ApiClientFactory.Create<IShippingDocumentClient>().Create(new ShippingDocumentDto
            {
                Number = number,
                DocumentType = type,
                DocumentNumber = await OutboundData.DocumentNumberAsync(client, numberType),
                Recipient = new RecipientDto { Id = recipientId },
                PlannedDate = DateTime.Now.AddHours(-1),
                Positions = quantities.Select((q, i) => new ShippingDocumentPositionDto
                {
                    PositionOrder = i + 1,
                    Material = new MaterialDto { Id = stock.MaterialIds[i] },
                    PlannedQuantity = q,
                    NetUnitPriceInCurrency = 5m,
                    Unit = stock.Unit,
                    TaxRate = stock.TaxRate,
                }).ToList(),
            });
        }

        /// <summary>
        /// Calls condition every 500 ms until it returns true. After two minutes it throws, with
        /// the second process's log in the message so the worker's output shows what happened.
        /// </summary>
        private static async Task WaitForAsync(Func<Task<bool>> condition, SecondApiProcess process)
        {
            var deadline = DateTime.UtcNow.AddMinutes(2);
            while (!await condition())
            {
                if (DateTime.UtcNow > deadline)
                    throw new TimeoutException("The worker cycle did not finish:\n" + process.Log());
                await Task.Delay(500);
            }
        }

        [Fact]
        public async Task A_worker_cycle_ships_due_orders_with_stock_and_shows_due_documents_on_handhelds()
        {
            var (server, client) = await OwnServerAsync();
            // The server is disposed at the end of the test through the discard variable.
            using var _ = server;
            var stock = await StockFixture.CreateAsync(client, 10m, 4m);
            var recipientId = await OutboundData.CreateRecipientAsync(client, stock.Prefix);
            var documents = client.ApiClientFactory.Create<IShippingDocumentClient>();
            // The covered order asks for 3 and 2 against 10 and 4 in stock, so it can be shipped
            // whole. The short order asks for 30 of the first material, more than the 10 in stock.
            var coveredId = await CreateAsync(client, stock, recipientId, stock.Prefix + "/ZO1", ShippingDocumentType.Order, DocumentType.ShippingOrder, 3m, 2m);
            var shortId = await CreateAsync(client, stock, recipientId, stock.Prefix + "/ZO2", ShippingDocumentType.Order, DocumentType.ShippingOrder, 30m, 2m);
            var outboundId = await CreateAsync(client, stock, recipientId, stock.Prefix + "/WZ", ShippingDocumentType.Outbounding, DocumentType.ShippingDocument, 1m, 1m);

            // The worker is switched on with only the two steps under test enabled, before the
            // second process starts.
            var config = new WorkerConfigDto { Enabled = true, ThreadSleepTime = 600 };
            config.ShipOrderAutoCreateShipment.Enabled = true;
            config.ShippingAutomaticVisibility.Enabled = true;
            await client.ApiClientFactory.Create<IWorkerClient>().Update(config);

            // The second process runs against the same server and is stopped by its disposal at
            // the end of the test.
            using var worker = new SecondApiProcess(server);
            // Waits until the automatic-visibility step has made the outbound document visible on
            // handhelds.
            await WaitForAsync(async () => (await documents.Get(outboundId)).AvailableOnMobileDevices, worker);

            // FetchOrder with the covered order's id lists the shipments made from it; exactly one
            // is expected.
            var shipments = await documents.FindAll(new ShippingDocumentFilterDto { IncludeAllOrders = false, Orders = { coveredId }, FetchOrder = true });
            var shipment = shipments.Items.Single();
            Assert.Equal(ShippingDocumentType.Shipment, shipment.DocumentType);
            // The shipment's positions must carry the order's full 3 and 2, in position order.
            Assert.Equal(new[] { 3m, 2m }, (await documents.Positions(shipment.Id)).OrderBy(p => p.PositionOrder).Select(p => p.PlannedQuantity.Value));
            // The worker closes the covered order; the event projection then recalculates it from its
            // shipment, which is still open: the order is open (New) again.
            await WaitForAsync(async () => (await documents.Get(coveredId)).Status == DocumentStatus.New, worker);
            // The short order stays New and no shipment is made from it, since 30 exceeds the 10
            // in stock.
            Assert.Equal(DocumentStatus.New, (await documents.Get(shortId)).Status);
            Assert.Empty((await documents.FindAll(new ShippingDocumentFilterDto { IncludeAllOrders = false, Orders = { shortId } })).Items);
        }

        [Fact]
        public async Task Each_new_shipping_order_is_mailed_once_through_the_stored_smtp_settings()
        {
            var (server, client) = await OwnServerAsync();
            using var _ = server;
            // The receiver is opened before the settings are stored, since its port goes into
            // them.
            using var smtp = new SmtpReceiver();
            var stock = await StockFixture.CreateAsync(client, 10m, 4m);
            var recipientId = await OutboundData.CreateRecipientAsync(client, stock.Prefix);
            // Both shipping orders exist before any mail is sent, so both are new to the first
            // notification call.
            var firstId = await CreateAsync(client, stock, recipientId, stock.Prefix + "/ZS1", ShippingDocumentType.ShippingOrder, DocumentType.ShippingOrder, 3m, 2m);
            var secondId = await CreateAsync(client, stock, recipientId, stock.Prefix + "/ZS2", ShippingDocumentType.ShippingOrder, DocumentType.ShippingOrder, 1m, 1m);
            await client.ApiClientFactory.Create<ISettingClient>().SaveDbSettings(new List<DbSettingDto>
            {
                new DbSettingDto { Name = DbSettingEnum.MailServerName, Value = "127.0.0.1" },
                new DbSettingDto { Name = DbSettingEnum.MailServerPort, Value = smtp.Port.ToString() },
                new DbSettingDto { Name = DbSettingEnum.MailServerSsl, Value = "false" },
                new DbSettingDto { Name = DbSettingEnum.MailAddress, Value = "wms@example.test" },
                new DbSettingDto { Name = DbSettingEnum.MailFromName, Value = "WMS" },
                new DbSettingDto { Name = DbSettingEnum.MailPassword, Value = "x" },
            });
            var templateId = await client.ApiClientFactory.Create<IMailTemplateClient>().Create(new MailTemplateDto
            {
                Name = stock.Prefix, Subject = stock.Prefix, Template = "<p>Order [ORDER-NUMBER] for [RECIPIENT]</p>[ORDER-POSITIONS]",
            });
            // The notification goes to a single customer address and uses the template created
            // above.
            var notification = new WorkerConfigShipOrderNotificationDto { Enabled = true, AllSources = true, EmailAddresses = "customer@example.test", EmailTemplateId = templateId };
            var mails = client.ApiClientFactory.Create<IMailMessageClient>();

            // The endpoint is called twice, yet only two messages in total are expected, so the
            // second call must not mail either order again.
            await mails.SendShipOrderNotifications(notification);
            await mails.SendShipOrderNotifications(notification);

            var documents = client.ApiClientFactory.Create<IShippingDocumentClient>();
            var numbers = new[] { (await documents.Get(firstId)).Number, (await documents.Get(secondId)).Number };
            Assert.Equal(2, smtp.Messages.Count);
            Assert.All(smtp.Messages, m => Assert.Contains("customer@example.test", m.To.ToString()));
            // Each message must contain the filled-in line for exactly one of the two numbers, and
            // together the messages must cover both. The recipient reference is the prefix plus
            // -REC.
            Assert.Equal(numbers.OrderBy(n => n), smtp.Messages.Select(m => numbers.Single(n => m.Body.Contains("Order " + n + " for " + stock.Prefix + "-REC"))).OrderBy(n => n));
            // Every body must also list M2, filled in through the positions placeholder, since
            // both orders have a second position.
            Assert.All(smtp.Messages, m => Assert.Contains(stock.Prefix + "-M2", m.Body));
        }
    }
}
