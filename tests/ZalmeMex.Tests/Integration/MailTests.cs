/*
 * Sends mails through the API and reads them back from local SMTP mailboxes that the test run
 * listens on. The class fixture gives every test one server whose stored SMTP settings point at
 * the fixture's mailbox. A mail sent with the stored settings therefore lands there, while a mail
 * sent with the caller's own settings lands in a mailbox the test opens itself. Attachments are
 * pulled out of the raw message data by file name and read as comma-separated rows.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.MailService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Worker;
using ZalmeMex.Tests.Inbound;

namespace ZalmeMex.Tests.Integration
{
    public class MailTests : IClassFixture<MailServerFixture>
    {
        /// <summary>
        /// Base64 image data, placed inline in the alternate mail's body as a data URI.
        /// </summary>
        private const string Png = "iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg==";
        /// <summary>
        /// Upper bound for each wait on a mailbox; a mail that has not arrived by then fails the
        /// test.
        /// </summary>
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);
        private readonly MailServerFixture _fixture;

        public MailTests(MailServerFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public async Task A_test_mail_goes_out_with_the_callers_settings_and_with_the_stored_ones()
        {
            var mails = _fixture.Client.ApiClientFactory.Create<IMailMessageClient>();
            using var callersServer = new SmtpMailbox();
            string direct = IntegrationData.Unique("INT02D"), alternate = IntegrationData.Unique("INT02A");

            // The recipient list is split at semicolons, and the trailing semicolon must not break
            // the send. Both addresses must appear in the one message.
            await mails.SendEmail(new MailSettingDto { FromAddress = "test@example.test", FromName = "Test", FromPassword = "x", SmtpHost = "127.0.0.1", SmtpPort = callersServer.Port },
                "first@example.test;second@example.test;", direct, "<p>Test</p>");
            await mails.SendAlternateEmailDbSettings("third@example.test", alternate, $"<p>Logo</p><img src=\"data:image/png;base64,{Png}\"/>");

            var first = await callersServer.WaitForAsync("Subject: " + direct, Wait, _fixture.Server.Log);
            Assert.Contains("first@example.test", first.To);
            Assert.Contains("second@example.test", first.To);
            // The stored-settings mailbox must hold no message with the direct subject. This shows
            // the caller's settings are used instead of the stored ones, not as well as them.
            Assert.Empty(_fixture.Mailbox.Messages.Where(m => m.Data.Contains(direct)));
            var second = await _fixture.Mailbox.WaitForAsync("Subject: " + alternate, Wait, _fixture.Server.Log);
            Assert.Contains("third@example.test", second.To);
            // The inline data image is expected as a MIME part with Content-ID <1> and an
            // image/jpeg type.
            Assert.Contains("Content-ID: <1>", second.Data);
            Assert.Contains("image/jpeg", second.Data);
        }

        [Fact]
        public async Task The_stock_mail_carries_the_stock_shortage_and_unit_files_of_the_chosen_warehouse()
        {
            var client = _fixture.Client;
            // The first fixture holds 10 of M1 and 4 of M2, and its warehouse is the one chosen. A
            // second fixture is created alongside it.
            var stock = await StockFixture.CreateAsync(client, 10m, 4m);
            await StockFixture.CreateAsync(client, 3m, 3m);
            // M3 gets a minimum of 7 and no stock, so it must appear in the shortage file.
            await client.ApiClientFactory.Create<IMaterialClient>().Create(new MaterialDto
            {
                Reference = stock.Prefix + "-M3", Name = stock.Prefix + "-M3 name", Unit = stock.Unit, TaxRate = stock.TaxRate, MinQuantity = 7m,
            });
            var address = IntegrationData.Unique("stock").ToLowerInvariant() + "@example.test";

            await client.ApiClientFactory.Create<IMailMessageClient>().SendMinMaxStockAbbreviations(new MailSendStockConfigDto
            {
                AttachStock = true, AttachMinStock = true, AttachLogisticUnits = true, MailAddresses = address,
                UseAllWarehouses = false, Warehouses = stock.WarehouseId.ToString(),
            });

            // The mail is found by its unique address, which keeps it apart from other mails in
            // the shared mailbox.
            var mail = await _fixture.Mailbox.WaitForAsync(address, Wait, _fixture.Server.Log);
            var materials = Rows(SmtpMailbox.Attachment(mail.Data, "stock.csv"));
            Assert.Equal(10m, decimal.Parse(materials.Single(r => r[0] == stock.Prefix + "-M1")[2], CultureInfo.InvariantCulture));
            Assert.Equal(4m, decimal.Parse(materials.Single(r => r[0] == stock.Prefix + "-M2")[2], CultureInfo.InvariantCulture));
            var shortages = Rows(SmtpMailbox.Attachment(mail.Data, "order-stock.csv"));
            // Column 5 of the shortage file holds 7 for M3, its minimum. M1, with 10 in stock,
            // must have no row.
            Assert.Equal(7m, decimal.Parse(shortages.Single(r => r[0] == stock.Prefix + "-M3")[5], CultureInfo.InvariantCulture));
            Assert.DoesNotContain(shortages, r => r[0] == stock.Prefix + "-M1");
            var units = SmtpMailbox.Attachment(mail.Data, "units.csv");
            Assert.Contains(stock.Prefix + "-LU1", units);
            Assert.Contains(stock.Prefix + "-LU2", units);
            // Exactly two rows of the unit file must have a first column starting with SF.
            Assert.Equal(2, Rows(units).Count(r => r[0].StartsWith("SF")));
        }

        /// <summary>
        /// Splits the CSV on line feeds and drops empty lines and the header row. Each line then
        /// loses a trailing carriage return and is split at every comma.
        /// </summary>
        private static string[][] Rows(string csv) =>
            csv.Split('\n', StringSplitOptions.RemoveEmptyEntries).Skip(1).Select(l => l.TrimEnd('\r').Split(',')).ToArray();
    }
}
