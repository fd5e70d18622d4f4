/*
 * Checks work the server does in the background: an order going in progress when an issue is made
 * from it, a new recipient's tax number normalised for search, a discrepancy report mailed when an
 * integration delivery is finished, a recurring stock mail from the scheduler, and an EDI import
 * by a worker started for the test. The effects are not immediate, so tests poll with
 * EventuallyAsync until the state appears or a deadline passes, and the server log is attached on
 * failure. Mail tests use the client and mailbox of the shared MailServerFixture; the first two
 * tests use the shared API server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Api.Client.Interfaces.Mobile;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Scheduler;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.Integrations;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.Scheduler;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.Worker;
using ZalmeMex.Tests.Inbound;
using ZalmeMex.Tests.Integration;

namespace ZalmeMex.Tests.Background
{
    /// <summary>
    /// One MailServerFixture instance is shared by all tests of the class.
    /// </summary>
    public class BackgroundTests : IClassFixture<MailServerFixture>
    {
        private readonly MailServerFixture _fixture;

        public BackgroundTests(MailServerFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Checks the condition before each wait, so a condition that is already true returns at
        /// once. It throws only after a false check past the deadline, and the log is built only
        /// then. With the default 60 s and 500 ms waits, that makes about 120 checks.
        /// </summary>
        internal static async Task EventuallyAsync(Func<Task<bool>> condition, Func<string> log, int seconds = 60)
        {
            var deadline = DateTime.UtcNow.AddSeconds(seconds);
            while (!await condition())
            {
                if (DateTime.UtcNow > deadline)
                    throw new TimeoutException("The background work did not happen:\n" + log());
                await Task.Delay(500);
            }
        }

        private static async Task<long> CreateShippingAsync(WmsApiClient client, StockFixtureResult stock, long recipientId, ShippingDocumentType type,
            DocumentType numberType, string orderNumber = null, IList<ShippingDocumentPositionDto> orderPositions = null)
        {
            // Takes the first numbering of the wanted document type; First throws if there is
            // none.
            var numbering = (await client.ApiClientFactory.Create<IDocumentNumberClient>().List(new DocumentNumberFilterDto())).First(n => n.DocumentType == numberType);
            // One position per fixture material, 1 unit at 5 each. When order positions are given,
            // each position links to the order position for the same material, and Single fails
            // unless there is exactly one.
            return await client.ApiClientFactory.Create<IShippingDocumentClient>().Create(new ShippingDocumentDto
            {
                Number = IntegrationData.Unique(stock.Prefix + "/"),
                DocumentType = type,
                DocumentNumber = numbering,
                Recipient = new RecipientDto { Id = recipientId },
                OrderNumber = orderNumber,
                // The desk's editor copies this from the numbering; an issue's numbering here asks for it.
                SetParentInProgressAfterCreating = orderNumber != null,
                PlannedDate = DateTime.Now,
                Positions = stock.MaterialIds.Select((m, i) => new ShippingDocumentPositionDto
                {
                    PositionOrder = i + 1,
                    Material = new MaterialDto { Id = m },
                    PlannedQuantity = 1m,
                    NetUnitPriceInCurrency = 5m,
                    Unit = stock.Unit,
                    TaxRate = stock.TaxRate,
                    OrderPosition = orderPositions?.Single(p => p.Material.Id == m),
                }).ToList(),
            });
        }

        [Fact]
        public async Task An_issue_made_from_an_order_puts_the_order_in_progress()
        {
            var server = await ApiServer.Shared;
            var client = server.AdminClient();
            var stock = await StockFixture.CreateAsync(client);
            var recipientId = await client.ApiClientFactory.Create<IRecipientClient>().Create(new RecipientDto { Reference = stock.Prefix + "-REC", Name = stock.Prefix + " recipient" });
            var documents = client.ApiClientFactory.Create<IShippingDocumentClient>();
            var orderId = await CreateShippingAsync(client, stock, recipientId, ShippingDocumentType.Order, DocumentType.ShippingOrder);
            var order = await documents.Get(orderId);
            // The order must not start in progress, or the later wait would prove nothing.
            Assert.NotEqual(DocumentStatus.InProgress, order.Status);

            // The issue names the order by number and links its positions; the status change comes
            // from background work, hence the polling.
            await CreateShippingAsync(client, stock, recipientId, ShippingDocumentType.Shipping, DocumentType.ShippingDocument, order.Number, await documents.Positions(orderId));

            await EventuallyAsync(async () => (await documents.Get(orderId)).Status == DocumentStatus.InProgress, server.Log);
        }

        [Fact]
        public async Task A_new_recipients_tax_number_is_normalised_for_the_search()
        {
            var server = await ApiServer.Shared;
            var recipients = server.AdminClient().ApiClientFactory.Create<IRecipientClient>();
            // Nine random digits keep this tax number apart from other recipients'.
            var digits = new Random().Next(100000000, 999999999).ToString();
            var reference = IntegrationData.Unique("NIP");
            var id = await recipients.Create(new RecipientDto { Reference = reference, Name = reference, CompanyDetail = new CompanyDetailDto { Nip = $"PL.{digits}.7" } });

            // Searches with the dots removed, for example PL.123456789.7 becomes PL1234567897; the
            // recipient is found once the normalised value has been stored.
            await EventuallyAsync(async () => (await recipients.List(new RecipientFilterDto { CleanNipFilter = $"PL{digits}7" })).Items.Any(r => r.Id == id), server.Log);
        }

        [Fact]
        public async Task Finishing_an_integration_delivery_with_discrepancies_mails_the_report()
        {
            var client = _fixture.Client;
            var stock = await StockFixture.CreateAsync(client);
            // A unique address is set as the numbering's discrepancy recipient and then checked on
            // the received mail.
            var address = IntegrationData.Unique("bg02").ToLowerInvariant() + "@example.test";
            var numberingId = await IntegrationData.CreateNumberingAsync(client, DocumentType.Delivery);
            var numbers = client.ApiClientFactory.Create<IDocumentNumberClient>();
            var setting = await numbers.GetSetting(numberingId);
            setting.DiscrepancyReportMailAddress = address;
            await numbers.SaveSetting(numberingId, setting);
            using var external = await IntegrationData.ExternalSystemAsync(_fixture.Server);
            // The document plans 5 of M1 as a position and brings M2 only as an item on the unit
            // EXP1, which the report must name.
            var deliveryId = await IntegrationData.CreatedIdAsync(await IntegrationData.PostAsync(external, "integrations/delivery", new DocumentDto
            {
                DocumentNumberId = numberingId,
                ContractorReference = stock.Prefix + "-SUP",
                Positions = new List<PositionDto> { new PositionDto { MaterialReference = stock.Prefix + "-M1", PlannedQuantity = 5m } },
                Items = new List<ItemDto> { new ItemDto { MaterialReference = stock.Prefix + "-M2", PlannedQuantity = 2m, LogisticUnitReference = stock.Prefix + "-EXP1" } },
            }));
            var deliveries = client.ApiClientFactory.Create<IDeliveryDocumentClient>();
            var number = (await deliveries.Get(deliveryId)).Number;

            // Closing through the mobile client finishes the delivery that the report is about.
            await client.ApiClientFactory.Create<IMobileDeliveryDocumentClient>().Close(deliveryId);

            // Matches the mail by a subject carrying the delivery number, within 60 s.
            var mail = await _fixture.Mailbox.WaitForAsync("Subject: Discrepancy WMS " + number, TimeSpan.FromSeconds(60), _fixture.Server.Log);
            Assert.Contains(address, mail.To);
            Assert.Contains(stock.Prefix + "-EXP1", mail.Data);
            // The delivery also ends up marked with a quantity failure.
            await EventuallyAsync(async () => (await deliveries.Get(deliveryId)).QuantityFail, _fixture.Server.Log);
        }

        [Fact]
        public async Task PUT_scheduler_creates_a_recurring_stock_mail_that_the_hangfire_server_runs()
        {
            var client = _fixture.Client;
            var scheduler = client.ApiClientFactory.Create<ISchedulerClient>();
            var address = IntegrationData.Unique("cron").ToLowerInvariant() + "@example.test";
            var name = IntegrationData.Unique("stock-mail-");

            await scheduler.Update(new List<SchedulerItemDto>
            {
                new SchedulerItemDto
                {
                    // The cron fires every minute, so the 150 s wait below spans at least two
                    // minute marks.
                    Name = name, Type = SchedulerType.MailSendStock, Cron = "* * * * *",
                    Parameters = JsonConvert.SerializeObject(new MailSendStockConfigDto { AttachStock = true, MailAddresses = address }),
                },
            });

            // Single means the update leaves exactly this item in the list.
            Assert.Equal(name, (await scheduler.List()).Single().Name);
            var mail = await _fixture.Mailbox.WaitForAsync(address, TimeSpan.FromSeconds(150), _fixture.Server.Log);
            // The mail must carry the stock as a stock.csv attachment.
            Assert.NotNull(SmtpMailbox.Attachment(mail.Data, "stock.csv"));
        }

        [Fact]
        public async Task A_worker_cycle_imports_an_edi_csv_dropped_into_the_folder_and_the_worker_stops_cleanly()
        {
            var client = _fixture.Client;
            var stock = await StockFixture.CreateAsync(client);
            await IntegrationData.CreateNumberingAsync(client, DocumentType.Document);
            // A fresh temporary folder with the Delivery/In layout the worker reads from.
            var folder = Path.Combine(Path.GetTempPath(), IntegrationData.Unique("edi"));
            Directory.CreateDirectory(Path.Combine(folder, "Delivery", "In"));
            var external = IntegrationData.Unique("EDI");
            // The header row has 23 fields; those at 0, 1, 3, 6 and 7 are set, and the rest become
            // empty strings through the null-to-empty step below.
            var header = new string[23];
            (header[0], header[1], header[3], header[6], header[7]) = ("PZ", external, DateTime.Today.ToString("yyyyMMdd"), "from EDI", stock.Prefix + "-SUP");
            // Each position line repeats the type and external number, then the fixed value 1, the
            // material, the quantity and the unit description, padded to 11 fields.
            string Line(string material, int quantity) => string.Join(";", "PZ", external, "1", material, "", quantity.ToString(), stock.Unit.Description, "", "", "", "");
            File.WriteAllLines(Path.Combine(folder, "Delivery", "In", external + ".csv"),
                new[] { string.Join(";", header.Select(h => h ?? "")), Line(stock.Prefix + "-M1", 6), Line(stock.Prefix + "-M2", 2) });
            // The worker settings are stored before WorkerProcess starts, because that process
            // reads them at start.
            var config = await client.ApiClientFactory.Create<IWorkerClient>().Get();
            config.Enabled = true;
            config.ThreadSleepTime = 600;
            config.Edi.Enabled = true;
            config.Edi.FolderPath = folder;
            // The imported delivery takes the external number, which the lookup below relies on.
            config.Edi.UseExternalNumber = true;
            config.Edi.StockGenerationTime = DateTime.Today;
            await client.ApiClientFactory.Create<IWorkerClient>().Update(config);

            using var worker = new WorkerProcess(_fixture.Server);
            // Waits up to 120 s for the log line that ends a worker cycle.
            await EventuallyAsync(() => Task.FromResult(worker.Log().Contains("Worker Task cycle: Stop")), worker.Log, 120);

            // The processed file lands in In/Success, and a stock file is written to Stock.
            Assert.Single(Directory.GetFiles(Path.Combine(folder, "Delivery", "In", "Success")));
            Assert.Single(Directory.GetFiles(Path.Combine(folder, "Stock")));
            var deliveries = client.ApiClientFactory.Create<IDeliveryDocumentClient>();
            // Found among this supplier's deliveries by the external number.
            var imported = (await deliveries.FindAll(new DeliveryDocumentFilterDto { IncludeAllSuppliers = false, Suppliers = { stock.SupplierId } }))
                .Items.Single(d => d.Number == external);
            // Positions sorted by material id are expected to hold 6 and 2, the quantities of the
            // CSV lines.
            Assert.Equal(new decimal?[] { 6m, 2m }, (await deliveries.DocumentPositions(imported.Id)).OrderBy(p => p.Material.Id).Select(p => p.PlannedQuantity));
            // True only if the process ended on its own within 30 s of SIGTERM; the log serves as
            // the failure message.
            Assert.True(worker.Stop(TimeSpan.FromSeconds(30)), worker.Log());
            Assert.Contains("Worker stopping.", worker.Log());
            // Reached, and the folder removed, only when every assertion has passed.
            Directory.Delete(folder, true);
        }
    }
}
