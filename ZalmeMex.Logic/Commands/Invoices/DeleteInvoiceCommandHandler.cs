/*
 * Deletes an invoice and what hangs off it, inside one unit of work. It refuses invoices marked as
 * corrected and cancels any scheduled email job. It records negative events for the invoice and
 * for each position. It then deletes positions and tax rates, plus, for credit notes, the tax
 * rates from the prepayment lookup, and unlinks shipping documents. Last it deletes the invoice
 * and its attribute values; Complete is called only after every step succeeds.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Helpers.Attributes;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Shipment;
using System.Collections.Generic;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Invoice;

namespace ZalmeMex.Logic.Commands.Invoices
{
    public class DeleteInvoiceCommandHandler : IRequestHandler<DeleteInvoiceCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly InvoiceRepository _invoiceRepository;
        private readonly EventRecorderOld _eventRecorderOld;
        private readonly InvoicePositionRepository _invoicePositionRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly InvoiceTaxRateRepository _invoiceTaxRateRepository;
        private readonly AttributesHelper _attributesHelper;
        public DeleteInvoiceCommandHandler(UnitOfWorkFactory factory,
            InvoiceRepository invoiceRepository,
            EventRecorderOld eventRecorderOld,
            InvoicePositionRepository invoicePositionRepository,
            ShippingDocumentRepository shippingDocumentRepository,
            InvoiceTaxRateRepository invoiceTaxRateRepository,
            AttributesHelper attributesHelper)
        {
            _factory = factory;
            _invoiceRepository = invoiceRepository;
            _eventRecorderOld = eventRecorderOld;
            _invoicePositionRepository = invoicePositionRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
            _invoiceTaxRateRepository = invoiceTaxRateRepository;
            _attributesHelper = attributesHelper;
        }

        public async Task<Unit> Handle(DeleteInvoiceCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var invoice = await _invoiceRepository.GetAsync(request.Id,cancellationToken);

                // An invoice that has a correction cannot be deleted first; the correction must be
                // removed before the invoice it corrects.
                if (invoice.IsCorrected)
                {
                    throw new WmsException(ZalmeMex.Resources.Messages.CorrectionInvoiceHasToBeRemovedPriorToRemovingInvoice);
                }

                // A pending email job is deleted from Hangfire so the scheduled send is dropped
                // together with the invoice.
                if (!string.IsNullOrEmpty(invoice.EmailSendHangfireId))
                {
                    Hangfire.BackgroundJob.Delete(invoice.EmailSendHangfireId);
                }

                // A negative transaction records the removal of the invoice; only the number and
                // recipient are passed, and the six middle arguments stay null.
                await _eventRecorderOld.RegisterEventOccurrence(
                    EventTransactionType.Negative,
                    EventType.Invoice, 
                    invoice.Number,
                    null, null, null, null, null, null,
                    invoice.Recipient);

                // Each position gets its own negative event, labelled as number, dash, position
                // name (e.g. "A1 - Box"), carrying its quantity and net unit price, and is then
                // deleted.
                foreach (var invoicePosition in invoice.Positions)
                {
                    await _eventRecorderOld.RegisterEventOccurrence(
                        EventTransactionType.Negative,
                        EventType.InvoicePosition, 
                        invoice.Number+" - "+invoicePosition.Name,
                        invoicePosition.Quantity, null, invoicePosition.NetUnitPrice, null, null, null,
                        invoice.Recipient);

                    await _invoicePositionRepository.DeleteAsync(invoicePosition,cancellationToken);
                }

                // The invoice's own tax rates are removed through the unit of work's session
                // rather than a repository.
                foreach (var tax in invoice.TaxRates)
                {
                    await worker.Session.DeleteAsync(tax,cancellationToken);
                }

                // Credit notes and their corrections also have tax rates returned by the
                // prepayment lookup keyed on this invoice id; those are deleted too, and a null or
                // empty result deletes nothing.
                if (invoice.InvoiceType == InvoiceType.CreditNote ||
                    invoice.InvoiceType == InvoiceType.CreditNoteCorrection)
                {
                    IList<ZalmeMex.DataModel.Invoices.InvoiceTaxRate> tax = (await _invoiceTaxRateRepository.FindByPrepaymentInvoiceBasicTaxRatesAsync(request.Id));
                    if (tax != null && tax.Count > 0)
                    {
                        foreach (var vatRate in tax)
                        {
                            await worker.Session.DeleteAsync(vatRate, cancellationToken);
                        }
                    }
                }

                // Shipping documents are kept but unlinked: each one's Invoice reference is
                // cleared and saved before the invoice itself is deleted.
                foreach (var shipment in invoice.Shippings)
                {
                    shipment.Invoice = null;
                    await _shippingDocumentRepository.UpdateAsync(shipment,cancellationToken);
                }

                await _invoiceRepository.DeleteAsync(invoice,cancellationToken);

                // Attribute values are keyed by the document type derived from the invoice type
                // plus the invoice id, and they are removed in the same unit of work.
                await _attributesHelper.DeleteAttributesValues(EnumConverter.ToDocumentType(invoice.InvoiceType), invoice.Id);

                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
