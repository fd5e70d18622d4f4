/*
 * Tests invoice e-mail against a local SMTP sink. The server's mail settings point at that sink.
 * InvoiceReadyToMail sets up the company, the mail settings, a template bound to the invoice
 * numbering, and an invoice with a PDF attachment. The tests then send the mail at once, schedule
 * it through Hangfire and cancel it, or try to mail an invoice that has no attachment. They check
 * what arrives in the sink and the send date and job id stored on the invoice.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Mail;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Settings;
using ZalmeMex.ServiceInterfaces.AttachmentService;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MailService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Tests.Finance
{
    /// <summary>
    /// Invoice e-mail on a server of its own (its mail settings and the invoice numbering's
    /// template are the whole server's), with Hangfire on as shipped.
    /// </summary>
    public sealed class InvoiceMailTests : IDisposable
    {
        private readonly SmtpSink _smtp = new SmtpSink();
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own server and sink.
        /// </summary>
        private readonly ApiServer _server = ApiServer.Start();

        public void Dispose()
        {
            _server.Dispose();
            _smtp.Dispose();
        }

        /// <summary>The user's steps before mailing: company data, mail server (under the names the desk's settings dialog saves), a template on the invoice numbering, the invoice's PDF.</summary>
        private async Task<(FinanceData Data, long InvoiceId, string Number)> InvoiceReadyToMail()
        {
            var data = await FinanceData.Create(_server);
            await data.Api<ISiteClient>().Create(new SiteDto { Name = "FIN", NameLine1 = "Hurtownia FIN", Address = new AddressDto { City = "Warszawa" } });
            // The SMTP port is the sink's port, so mail sent by the server lands in
            // _smtp.Messages.
            await data.Api<ISettingClient>().SaveDbSettings(new List<DbSettingDto>
            {
                new DbSettingDto { Name = DbSettingEnum.MailSmtpHost, Value = "127.0.0.1" },
                new DbSettingDto { Name = DbSettingEnum.MailSmtpPort, Value = _smtp.Port.ToString() },
                new DbSettingDto { Name = DbSettingEnum.MailSmtpEnableSsl, Value = "False" },
                new DbSettingDto { Name = DbSettingEnum.MailFromAddress, Value = "faktury@example.com" },
                new DbSettingDto { Name = DbSettingEnum.MailFromName, Value = "Hurtownia FIN" },
                new DbSettingDto { Name = DbSettingEnum.MailFromPassword, Value = "x" },
            });
            var templateId = await data.Api<IMailTemplateClient>().Create(new MailTemplateDto
            {
                MailTemplateType = MailTemplateType.InvoiceAttachments, Name = "Faktura", Subject = "Faktura [INVOICE-NUMBER]", Template = "Dzien dobry [BUYER-NAME], w zalaczniku faktura [INVOICE-NUMBER] od [SELLER-NAME].",
            });
            // Binding the template to the invoice numbering makes it the mail template for
            // invoices issued under that numbering.
            await data.Api<IDocumentNumberClient>().SaveSetting(data.InvoiceNumbering.Id, new DocumentNumberSettingDto { InvoiceMailTemplate = new MailTemplateDto { Id = templateId } });
            var invoice = await data.IssueTwoRateInvoice();
            // The attachment is linked to the invoice by its id. The mail is expected to attach it
            // under the invoice number with ".pdf".
            await data.Api<IAttachmentClient>().Create(new AttachmentDto { AttachmentTo = AttachmentTo.Invoice, Item = invoice.Id.ToString(), Name = "faktura", Extension = ".pdf", Content = Encoding.ASCII.GetBytes("%PDF-1.4 faktura") });
            return (data, invoice.Id, invoice.Number);
        }

        [Fact]
        public async Task An_invoice_is_mailed_now_with_its_pdf_to_the_recipient()
        {
            var (data, id, number) = await InvoiceReadyToMail();

            // A second argument of 0 sends the mail during the call, and the send date is stored
            // right away.
            await data.Api<IInvoiceClient>().SendInvoiceInEmail(id, 0);

            Assert.True(_smtp.Messages.TryTake(out var message, TimeSpan.FromSeconds(10)));
            Assert.Contains("Subject: Faktura " + number, message);
            Assert.Contains("@example.com", message);
            Assert.Contains("name=" + number + ".pdf", message);
            Assert.NotNull((await data.Api<IInvoiceClient>().FindInvoiceById(id)).EmailSendLastDate);
        }

        [Fact]
        public async Task A_scheduled_invoice_mail_goes_out_through_hangfire_and_a_second_one_can_be_cancelled()
        {
            var (data, id, number) = await InvoiceReadyToMail();
            var invoices = data.Api<IInvoiceClient>();

            // A non-zero second argument only schedules a Hangfire job. The job id is stored, and
            // no send date is set until the job runs.
            await invoices.SendInvoiceInEmail(id, 1);
            Assert.False(string.IsNullOrEmpty((await invoices.FindInvoiceById(id)).EmailSendHangfireId));
            Assert.Null((await invoices.FindInvoiceById(id)).EmailSendLastDate);

            Assert.True(_smtp.Messages.TryTake(out var message, TimeSpan.FromMinutes(3)));
            Assert.Contains("Subject: Faktura " + number, message);
            // The job stores the send date once the mail is out, in its own unit of work.
            for (var i = 0; i < 20 && (await invoices.FindInvoiceById(id)).EmailSendLastDate == null; i++)
                await Task.Delay(250);
            Assert.NotNull((await invoices.FindInvoiceById(id)).EmailSendLastDate);

            await invoices.SendInvoiceInEmail(id, 60);
            // Cancelling clears the job id. A second cancel, with nothing scheduled, throws.
            await invoices.CancelSendingEmail(id);
            Assert.True(string.IsNullOrEmpty((await invoices.FindInvoiceById(id)).EmailSendHangfireId));
            await Assert.ThrowsAsync<WmsException>(() => invoices.CancelSendingEmail(id));
        }

        [Fact]
        public async Task An_invoice_without_an_attached_pdf_is_not_mailed()
        {
            var (data, _, _) = await InvoiceReadyToMail();
            var bare = await data.IssueTwoRateInvoice();

            // Without an attached PDF, the send is refused and nothing reaches the sink within a
            // second.
            await Assert.ThrowsAsync<WmsException>(() => data.Api<IInvoiceClient>().SendInvoiceInEmail(bare.Id, 0));

            Assert.False(_smtp.Messages.TryTake(out _, TimeSpan.FromSeconds(1)));
        }
    }
}
