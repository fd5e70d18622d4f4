/*
 * Emails an invoice with its attachments, using the mail template configured for the invoice's
 * number series, either at once or through a Hangfire job scheduled for later.
 * SendInvoiceInEmailCommandHandler chooses between the two paths. SendInvoice does the work inside
 * its own unit of work: it fills the template placeholders, sends through MailSendDbSettingCommand
 * and stamps EmailSendLastDate. When a job is scheduled, UpdateEventId stores its Hangfire id on
 * the invoice.
 */
using MediatR;
using System;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using Hangfire;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Queries.Attachments;
using ZalmeMex.Common.Enums;
using System.Collections.Generic;
using System.Net.Mail;
using System.IO;
using ZalmeMex.Logic.Commands.Mail;
using ZalmeMex.Common.Exceptions;
using System.Linq;
using ZalmeMex.Resources;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.Logic.Repositories.Shipment;

namespace ZalmeMex.Logic.Commands.Invoices
{
  public class SendInvoiceInEmailCommand : UserRequest<Unit>
  {

    public SendInvoiceInEmailCommand(long documentId, int delay)
    {
      DocumentId = documentId;
      Delay = delay;
    }

    public long DocumentId { get; set; }

    public int Delay { get; set; }
  }

  public class SendInvoiceInEmailCommandHandler : IRequestHandler<SendInvoiceInEmailCommand, Unit>
  {
    private readonly SendInvoice _sendInvoice;

    public SendInvoiceInEmailCommandHandler(SendInvoice sendInvoice)
    {
      _sendInvoice = sendInvoice;
    }
    public async Task<Unit> Handle(SendInvoiceInEmailCommand request, CancellationToken cancellationToken)
    {
      // A Delay of 0 sends within this request. Any other value is taken as minutes to wait, so
      // Delay 30 at 10:00 schedules the job for 10:30.
      if (request.Delay == 0)
      {
        await _sendInvoice.SendEmail(request.DocumentId);
      }
      else
      {
        DateTime date = DateTime.Now.AddMinutes(request.Delay);
        // Hangfire creates its own SendInvoice instance when the job runs, so the scheduled send
        // opens its own unit of work instead of using this request's.
        string eventId = BackgroundJob.Schedule<SendInvoice>(x => x.SendEmail(request.DocumentId), new DateTimeOffset(date));
        // The returned job id is written to the invoice so the scheduled job can be identified
        // later.
        await _sendInvoice.UpdateEventId(request.DocumentId, eventId);
      }
      return Unit.Value;
    }
  }

  public class SendInvoice : IHelper
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly InvoiceRepository _invoiceRepository;
    private readonly DocumentNumberSettingRepository _documentNumberSettingRepository;
    private readonly IMediator _mediator;
    private readonly SiteRepository _siteRepository;
    private readonly ShippingDocumentRepository _shippingDocumentRepository;

    public SendInvoice(
      UnitOfWorkFactory factory, 
      InvoiceRepository invoiceRepository, 
      DocumentNumberSettingRepository documentNumberSettingRepository, 
      IMediator mediator,
      SiteRepository siteRepository,
      ShippingDocumentRepository shippingDocumentRepository)
    {
      _factory = factory;
      _invoiceRepository = invoiceRepository;
      _documentNumberSettingRepository = documentNumberSettingRepository;
      _mediator = mediator;
      _siteRepository = siteRepository;
      _shippingDocumentRepository = shippingDocumentRepository;
    }

    /// <summary>
    /// Each check below throws WmsException before the unit of work is completed, so
    /// EmailSendLastDate is stored only after a send that did not throw.
    /// </summary>
    public async Task SendEmail(long id)
    {
      using (var worker = _factory.Create())
      {

        Invoice invoice = await _invoiceRepository.FindByIdAsync(id);
        DocumentNumberSetting setting = await _documentNumberSettingRepository.FindForNumberAsync(invoice.DocumentNumber);
        // The template comes from the DocumentNumberSetting matched to the invoice's own number
        // series.
        if (setting.InvoiceMailTemplate == null)
		{
          throw new WmsException(ErrorMessages.No_email_template_to_send_an_invoice);
        }
        var atts = await _mediator.Send(new AttachmentsQuery(AttachmentTo.Invoice, id.ToString()));
        // Sending needs at least one stored attachment; a null or empty result stops here.
        if (atts == null || !atts.Any())
        {
          throw new WmsException(ErrorMessages.No_attachments_to_send);
        }
		var attachments = new List<Attachment>();
        foreach (var att in atts)
        {
            var content = await _mediator.Send(new AttachmentContentQuery(att.Id));
            // Each attachment is sent as PDF and named after the invoice number, so two
            // attachments on invoice 12 both appear as 12.pdf.
            var attachment = new Attachment(new MemoryStream(content), new System.Net.Mime.ContentType("application/pdf"){}) { Name = invoice.Number + ".pdf"};
            attachments.Add(attachment);
        }
        var site = await _siteRepository.FindFirstWithAddressAsync();
        var subject = setting.InvoiceMailTemplate.Subject.Replace("[INVOICE-NUMBER]", invoice.Number);
        // Buyer and seller names join NameLine1 and NameLine2 with a space: North and Depot give
        // "North Depot", while a null NameLine2 leaves just "North".
        var body = setting.InvoiceMailTemplate.Template.Replace("[INVOICE-NUMBER]", invoice.Number)
                                                       .Replace("[BUYER-NAME]", invoice.Recipient.NameLine1 + (invoice.Recipient.NameLine2 == null? string.Empty : " " + invoice.Recipient.NameLine2))
                                                       .Replace("[BUYER-CONTACT-PERSON]", invoice.Recipient.PersonOnDocuments)
                                                       .Replace("[SELLER-NAME]", (site.NameLine1 + (site.NameLine2 == null ? string.Empty : " " + site.NameLine2)));
        // The invoice's own Email takes priority and the recipient's Mail is the fallback; a null
        // or empty result aborts the send.
        var email = invoice.Email ?? invoice.Recipient.Mail;
        if(string.IsNullOrEmpty(email))
        {
            throw new WmsException(string.Format(ErrorMessages.There_is_no_email_address_for_sending_the_invoice_0, invoice.Number));
        }
        try
        {
          await _mediator.Send(new MailSendDbSettingCommand(email, subject, body) { Attachments = attachments });
        }
        catch (Exception ex)
        {
          // Any failure from the mail command is rethrown as WmsException that carries only the
          // original message.
          throw new WmsException(ex.Message);
        }

        invoice.EmailSendLastDate = DateTime.Now;
        await _invoiceRepository.UpdateAsync(invoice);
        worker.Complete();
      }
    }

    /// <summary>
    /// Runs in a unit of work separate from the scheduling call and changes only
    /// EmailSendHangfireId.
    /// </summary>
    public async Task UpdateEventId(long id, string eventId)
    {
      using (var worker = _factory.Create())
      {
        Invoice invoice = await _invoiceRepository.FindByIdAsync(id);
        invoice.EmailSendHangfireId = eventId;
        await _invoiceRepository.UpdateAsync(invoice);
        worker.Complete();
      }
    }
  }
}
