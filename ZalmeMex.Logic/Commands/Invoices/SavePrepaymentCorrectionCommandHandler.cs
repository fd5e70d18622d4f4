/*
 * Creates or updates a correction document for a prepayment invoice, as a MediatR handler that
 * returns the correction's id, all inside one unit of work that is completed only just before each
 * branch returns. A new correction gets a sequence number and is checked against earlier
 * prepayments and the proforma total. It copies the invoice's positions with equal before and
 * after values, and receives tax-rate rows that split the paid amount across the proforma's tax
 * rates in proportion to their gross values. Totals are then summed from those rows, converted to
 * the base currency, and the invoice is flagged as corrected. An existing correction only has its
 * payment and descriptive fields overwritten.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Correction;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Queries.Invoices;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.CorrectionService;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using RecipientDto = ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto;

namespace ZalmeMex.Logic.Commands.Invoices
{
    public class SavePrepaymentCorrectionCommandHandler : IRequestHandler<SavePrepaymentCorrectionCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly InvoiceRepository _invoiceRepository;
        private readonly RecipientRepository _recipientRepository;
        private readonly CurrencyRepository _currencyRepository;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly UserRepository _userRepository;
        private readonly EventRecorderOld _eventRecorderOld;
        private readonly SequenceHelper _sequenceHelper;
        private readonly CorrectionDocumentRepository _correctionDocumentRepository;
        private readonly CorrectionDocumentPositionRepository _correctionDocumentPositionRepository;
        private readonly InvoiceTaxRateRepository _invoiceTaxRateRepository;
        private readonly IMediator _mediator;
        /// <summary>
        /// Filled in Handle with the loaded entities of the proforma tax-rate rows and passed to
        /// GetTaxRates as the rates the paid amount is split across.
        /// </summary>
        private List<InvoiceTaxRate> _basicTaxRates = new List<InvoiceTaxRate>();

        public SavePrepaymentCorrectionCommandHandler(UnitOfWorkFactory factory,
            InvoiceRepository invoiceRepository,
            RecipientRepository recipientRepository,
            CurrencyRepository currencyRepository,
            DocumentNumberRepository documentNumberRepository,
            UserRepository userRepository,
            EventRecorderOld eventRecorderOld,
            SequenceHelper sequenceHelper,
            CorrectionDocumentRepository correctionDocumentRepository,
            CorrectionDocumentPositionRepository correctionDocumentPositionRepository,
            InvoiceTaxRateRepository invoiceTaxRateRepository,
            IMediator mediator)
        {
            _factory = factory;
            _invoiceRepository = invoiceRepository;
            _recipientRepository = recipientRepository;
            _currencyRepository = currencyRepository;
            _documentNumberRepository = documentNumberRepository;
            _userRepository = userRepository;
            _eventRecorderOld = eventRecorderOld;
            _sequenceHelper = sequenceHelper;
            _correctionDocumentRepository = correctionDocumentRepository;
            _correctionDocumentPositionRepository = correctionDocumentPositionRepository;
            _invoiceTaxRateRepository = invoiceTaxRateRepository;
            _mediator = mediator;
        }

        public async Task<long> Handle(SavePrepaymentCorrectionCommand request, CancellationToken cancellationToken)
        {
            // worker.Complete is reached only at the end of each branch, so any exception thrown
            // on the way leaves the unit of work uncompleted.
            using (var worker = _factory.Create(false, true))
            {
                // An Id of zero means the DTO describes a new correction; any other Id edits a
                // stored one.
                if (request.CorrectionDocumentDto.Id == 0)
                {
                    // Correction numbers must be unique, so a number that already exists stops the
                    // save with a WmsException before anything is created.
                    var document = await _correctionDocumentRepository.FindByNumberAsync(request.CorrectionDocumentDto.Number);
                    if (document != null) throw new WmsException(string.Format(ZalmeMex.Resources.ErrorMessages.DocumentWithNumber0AlreadyExists, request.CorrectionDocumentDto.Number));
                    var correctionDocument = new DataModel.Correction.CorrectionDocument();
                    CorrectionDocumentMapper.MapToDomain(request.CorrectionDocumentDto, correctionDocument);
                    // The invoice is looked up by request.Id, while the earlier-prepayment query
                    // below uses the DTO's Invoice.Id.
                    var prepaymentInvoice = await worker.Session.Query<Invoice>().FirstOrDefaultAsync(x => x.Id == request.Id, cancellationToken);
                    correctionDocument = await GetCorrectionData(request, correctionDocument, cancellationToken);
                    // The sequence call below reads CreateDate.Value, so a missing date is set to
                    // now first; a date supplied in the DTO is kept.
                    correctionDocument.CreateDate ??= DateTime.Now;
                    (string number, int last) = await _sequenceHelper.GetAndUpdateLastNumber(request.CorrectionDocumentDto.DocumentNumber, correctionDocument.Number, correctionDocument.CreateDate.Value);
                    // The number and counter returned by the sequence helper replace whatever
                    // number the mapper copied from the DTO.
                    correctionDocument.Number = number;
                    correctionDocument.LastNumber = last;
                    var previousInvoices = await _mediator.Send(new PreviousPrepaymentsQuery(request.CorrectionDocumentDto.Invoice.Id), cancellationToken);
                    // Once any earlier document in the chain is a final invoice, only a request
                    // whose invoice is itself final may continue.
                    if (previousInvoices.Any(x => x.InvoiceType == InvoiceType.FINAL_INVOICE) && request.CorrectionDocumentDto.Invoice.InvoiceType != InvoiceType.FINAL_INVOICE)
                    {
                        throw new WmsException(string.Format(ZalmeMex.Resources.ErrorMessages.A_final_invoice_has_already_been_issued_for_the_invoice_0, previousInvoices.FirstOrDefault(x => x.InvoiceType == InvoiceType.FINAL_INVOICE)?.Number));
                    }
                    await _eventRecorderOld.RegisterEventOccurrence(EventTransactionType.Add, EventType.Correction, request.CorrectionDocumentDto.Number, recipient: correctionDocument.Recipient);
                    // Earlier documents carry two kinds of rate rows: those flagged
                    // BasicForPrepayment describe the proforma, the rest are amounts already
                    // invoiced.
                    var previousTaxRates = previousInvoices.SelectMany(x => x.TaxRates).ToList();
                    var previousInvoiceValue = previousTaxRates.Where(x => !x.BasicForPrepayment).Sum(x => x.GrossValueInCurrency);
                    var finalInvoiceValue = previousInvoiceValue + request.CorrectionDocumentDto.AmountPaid;
                    var proformaValue = previousTaxRates.Where(x => x.BasicForPrepayment).Sum(x => x.GrossValueInCurrency);
                    // The new payment must fit into what remains of the proforma: with a proforma
                    // gross of 1000 and 600 already invoiced, an AmountPaid of 400 passes (1000)
                    // but 500 throws (1100).
                    if (finalInvoiceValue > proformaValue)
                    {
                        throw new WmsException(ZalmeMex.Resources.ErrorMessages.The_amount_of_the_payment_is_higher_than_the_value_of_the_proforma_invoice_or_after_adding_this_amount_the_sum_would_exceed_the_value_of_the_proforma_invoice);
                    }
                    // The before values mirror the invoice as it stands; its nullable
                    // base-currency values become 0 when missing.
                    correctionDocument.NetValueBeforeInCurrency = prepaymentInvoice.NetValueInCurrency;
                    correctionDocument.GrossValueBeforeInCurrency = prepaymentInvoice.GrossValueInCurrency;
                    correctionDocument.GrossValueBefore = prepaymentInvoice.GrossValue.GetValueOrDefault();
                    correctionDocument.NetValueBefore = prepaymentInvoice.NetValue.GetValueOrDefault();
                    // The amounts start at zero and are filled in only after the tax-rate rows are
                    // built below.
                    correctionDocument.AmountPaid = 0;
                    correctionDocument.NetValueInCurrency = 0;
                    correctionDocument.TaxValueInCurrency = 0;
                    List<CorrectionDocumentPosition> positions = new List<CorrectionDocumentPosition>();
                    correctionDocument.Positions = positions;
                    correctionDocument.Invoice = prepaymentInvoice;
                    // The document is saved before its positions, which reference it through
                    // CorrectionDocument.
                    await _correctionDocumentRepository.SaveAsync(correctionDocument, cancellationToken);
                    // Each invoice position is copied with its current values also stored as the
                    // before values, so the correction changes no quantities or prices, only the
                    // paid amount through its tax rows.
                    foreach (var pos in prepaymentInvoice.Positions)
                    {
                        var newPos = new CorrectionDocumentPosition
                        {
                            Material = pos.Material,
                            ServiceItem = pos.ServiceItem,
                            TaxRate = pos.TaxRate,
                            TaxRateBefore = pos.TaxRate,
                            Quantity = pos.Quantity,
                            NetUnitPrice = pos.NetUnitPrice,
                            NetUnitPriceInCurrency = pos.NetUnitPriceInCurrency,
                            UserComment = pos.UserComment,
                            MeasurementUnit = pos.MeasurementUnit,
                            NetValue = pos.NetValue,
                            NetValueInCurrency = pos.NetValueInCurrency,
                            GrossValue = pos.GrossValue,
                            GrossValueInCurrency = pos.GrossValueInCurrency,
                            GrossUnitPriceInCurrency = pos.GrossUnitPriceInCurrency,
                            TaxValue = pos.TaxValue,
                            TaxValueInCurrency = pos.TaxValueInCurrency,
                            CorrectionDocument = correctionDocument,
                            NetUnitPriceBeforeInCurrency = pos.NetUnitPriceInCurrency,
                            NetUnitPriceBefore = pos.NetUnitPrice,
                            QuantityBefore = pos.Quantity,
                            GrossUnitPriceBefore = pos.GrossUnitPrice,
                            GrossUnitPriceInCurrencyBefore = pos.GrossUnitPriceInCurrency
                        };

                        await _correctionDocumentPositionRepository.SaveAsync(newPos, cancellationToken);
                        positions.Add(newPos);
                    }

                    // These are the same DTO instances as in previousTaxRates, so the Remove call
                    // below can take them out of that list.
                    var basicTaxRates = previousInvoices.SelectMany(x => x.TaxRates).Where(x => x.BasicForPrepayment).ToList();
                    // The document's gross becomes the paid amount; GetTaxRates reads it as the
                    // total to split across tax rates.
                    correctionDocument.GrossValueInCurrency = request.CorrectionDocumentDto.AmountPaid;
                    correctionDocument.NetValueInCurrency = 0;
                    correctionDocument.TaxValueInCurrency = 0;
                    // After this loop previousTaxRates holds only the already-invoiced rows, and
                    // _basicTaxRates holds the proforma rows as entities loaded by Id.
                    foreach (var basic in basicTaxRates)
                    {
                        _basicTaxRates.Add(await _invoiceTaxRateRepository.GetAsync(basic.Id, cancellationToken));
                        previousTaxRates.Remove(basic);
                    }

                    // The sum of the proforma rows' gross values is the base that each rate's
                    // share is measured against.
                    var newTaxRates = await GetTaxRates(correctionDocument, previousTaxRates, _basicTaxRates, basicTaxRates.Sum(x => x.GrossValueInCurrency));

                    // Net and tax totals are summed from the new rows, so they reflect each row's
                    // rounding, while the gross total stays the paid amount set above.
                    foreach (var taxRate in newTaxRates)
                    {
                        await worker.Session.SaveAsync(taxRate, cancellationToken);
                        correctionDocument.NetValueInCurrency = correctionDocument.NetValueInCurrency + taxRate.NetValueInCurrency;
                        correctionDocument.TaxValueInCurrency = correctionDocument.TaxValueInCurrency + taxRate.TaxValueInCurrency;
                    }

                    // AmountPaid was held at zero while the rows were built and is set only now.
                    correctionDocument.AmountPaid = request.CorrectionDocumentDto.AmountPaid;

                    // The base-currency totals can be computed only now that the in-currency net,
                    // tax and gross are final.
                    correctionDocument = UpdateSum(correctionDocument);
                    prepaymentInvoice.IsCorrected = true;
                    correctionDocument.Invoice = prepaymentInvoice;
                    // The invoice is saved with IsCorrected set, in the same unit of work as the
                    // correction.
                    await _invoiceRepository.UpdateAsync(prepaymentInvoice, cancellationToken);

                    await _correctionDocumentRepository.UpdateAsync(correctionDocument, cancellationToken);
                    worker.Complete();
                    return correctionDocument.Id;
                }
                else
                {
                    // Editing overwrites the payment, date, comment and tax-procedure fields only;
                    // positions, tax rows and amounts other than AmountPaid are not recalculated.
                    var correction = await _correctionDocumentRepository.FindByIdAsync(request.CorrectionDocumentDto.Id);
                    correction.PaymentTime = request.CorrectionDocumentDto.PaymentTime;
                    correction.AmountPaid = request.CorrectionDocumentDto.AmountPaid;
                    correction.PaymentWay = request.CorrectionDocumentDto.PaymentWay;
                    correction.ClosureDate = request.CorrectionDocumentDto.ClosureDate;
                    correction.ServiceTime = request.CorrectionDocumentDto.ServiceTime;
                    correction.UserComment = request.CorrectionDocumentDto.UserComment;
                    correction.IssueDate = request.CorrectionDocumentDto.IssueDate;
                    correction.TaxProcedures = request.CorrectionDocumentDto.TaxProcedures;

                    await _correctionDocumentRepository.UpdateAsync(correction, cancellationToken);
                    worker.Complete();
                    return correction.Id;
                }
            }
        }

        /// <summary>
        /// Resolves the DTO's references to loaded entities: recipient, currency and creator by id,
        /// while receiver and document number stay null when the DTO leaves them out.
        /// </summary>
        private async Task<DataModel.Correction.CorrectionDocument> GetCorrectionData(SavePrepaymentCorrectionCommand request, DataModel.Correction.CorrectionDocument correctionDocument, CancellationToken cancellationToken)
        {
            correctionDocument.Recipient = await _recipientRepository.LoadAsync(request.CorrectionDocumentDto.Recipient.Id, cancellationToken);
            correctionDocument.Receiver = request.CorrectionDocumentDto.Receiver != null ? await _recipientRepository.LoadAsync(request.CorrectionDocumentDto.Receiver.Id, cancellationToken) : null;
            correctionDocument.Currency = await _currencyRepository.LoadAsync(request.CorrectionDocumentDto.Currency.Id, cancellationToken);
            correctionDocument.DocumentNumber = request.CorrectionDocumentDto.DocumentNumber != null ? await _documentNumberRepository.LoadAsync(request.CorrectionDocumentDto.DocumentNumber.Id, cancellationToken) : null;
            correctionDocument.Creator = await _userRepository.LoadAsync(request.User.Id, cancellationToken);
            return correctionDocument;
        }

        /// <summary>
        /// Returns one new tax-rate row per proforma rate, each saved before it is returned and
        /// linked to the correction, with the correction's gross value split in proportion to that
        /// rate's share of proformaValue.
        /// </summary>
        private async Task<List<InvoiceTaxRate>> GetTaxRates(DataModel.Correction.CorrectionDocument correctionDocument, IList<InvoiceTaxRateDto> previousTaxRates, IList<InvoiceTaxRate> proformaTaxRates, decimal proformaValue)
        {
            var taxes = proformaTaxRates.Select(x => x.TaxRate).ToList();
            List<InvoiceTaxRate> invoiceTaxRates = new List<InvoiceTaxRate>();
            List<InvoiceTaxRateDto> invoiceTaxRatesFromPreviousInvoices = new List<InvoiceTaxRateDto>();
            List<InvoiceTaxRate> taxRatesToReturn = new List<InvoiceTaxRate>();
            foreach (var invoiceTaxRate in previousTaxRates)
            {
                if (invoiceTaxRatesFromPreviousInvoices.FirstOrDefault(x => x.TaxRate.Id == invoiceTaxRate.TaxRate.Id) == null)
                {
                    invoiceTaxRatesFromPreviousInvoices.Add(invoiceTaxRate);
                }
                else
                {
                    invoiceTaxRatesFromPreviousInvoices.FirstOrDefault(x => x.TaxRate.Id == invoiceTaxRate.TaxRate.Id).NetValueInCurrency += invoiceTaxRate.NetValueInCurrency;
                    invoiceTaxRatesFromPreviousInvoices.FirstOrDefault(x => x.TaxRate.Id == invoiceTaxRate.TaxRate.Id).TaxValueInCurrency += invoiceTaxRate.TaxValueInCurrency;
                    invoiceTaxRatesFromPreviousInvoices.FirstOrDefault(x => x.TaxRate.Id == invoiceTaxRate.TaxRate.Id).GrossValueInCurrency += invoiceTaxRate.GrossValueInCurrency;
                }
            }

            foreach (var proformaTaxRate in proformaTaxRates)
            {
                var correctionInvoiceTaxRate = new InvoiceTaxRate
                {
                    TaxRate = proformaTaxRate.TaxRate,
                    GrossValueInCurrency = proformaTaxRate.GrossValueInCurrency - (invoiceTaxRatesFromPreviousInvoices.Any() ? invoiceTaxRatesFromPreviousInvoices.FirstOrDefault(x => x.TaxRate.Id == proformaTaxRate.TaxRate.Id)?.GrossValueInCurrency ?? decimal.Zero : decimal.Zero),
                    NetValueInCurrency = proformaTaxRate.NetValueInCurrency - (invoiceTaxRatesFromPreviousInvoices.Any() ? invoiceTaxRatesFromPreviousInvoices.FirstOrDefault(x => x.TaxRate.Id == proformaTaxRate.TaxRate.Id)?.NetValueInCurrency ?? decimal.Zero : decimal.Zero),
                    TaxValueInCurrency = proformaTaxRate.TaxValueInCurrency - (invoiceTaxRatesFromPreviousInvoices.Any() ? invoiceTaxRatesFromPreviousInvoices.FirstOrDefault(x => x.TaxRate.Id == proformaTaxRate.TaxRate.Id)?.TaxValueInCurrency ?? decimal.Zero : decimal.Zero),
                };

                invoiceTaxRates.Add(correctionInvoiceTaxRate);
            }

            // With a 23% row of gross 800 and an 8% row of 200 (proformaValue 1000) and 500 paid:
            // the 23% row gets gross 400, tax 74.80 and net 325.20; the 8% row gets gross 100, tax
            // 7.41 and net 92.59.
            foreach (var tax in taxes)
            {
                var oldGrossValue = proformaTaxRates.FirstOrDefault(x => x.TaxRate.Id == tax.Id).GrossValueInCurrency;
                // The share of this rate in the whole proforma, for example 800 / 1000 = 0.8.
                var relation = oldGrossValue / proformaValue;
                // Each gross is rounded to two places on its own, so the rows' grosses can differ
                // from the document's gross by a cent.
                var grossValue = Math.Round(correctionDocument.GrossValueInCurrency.Value * relation, 2, MidpointRounding.AwayFromZero);
                // tax.Value is treated as a fraction (0.23 for 23%), and this takes the tax part
                // out of a gross amount: 400 * 23 / 123 = 74.797, rounded to 74.80; net is
                // whatever is left.
                var taxValue = Math.Round(((grossValue * (tax.Value * 100)) / ((100 + tax.Value * 100))), 2, MidpointRounding.AwayFromZero);

                var newTaxRate = new InvoiceTaxRate()
                {
                    TaxValueInCurrency = taxValue,
                    GrossValueInCurrency = grossValue,
                    NetValueInCurrency = grossValue - taxValue,
                    TaxRate = tax,
                    CorrectionDocument = correctionDocument
                };
                // Base-currency values are the in-currency values times the document's exchange
                // rate, without further rounding.
                newTaxRate.GrossValue = newTaxRate.GrossValueInCurrency * correctionDocument.CurrencyExchangeRate;
                newTaxRate.NetValue = newTaxRate.NetValueInCurrency * correctionDocument.CurrencyExchangeRate;
                newTaxRate.TaxValue = newTaxRate.TaxValueInCurrency * correctionDocument.CurrencyExchangeRate;

                await _invoiceTaxRateRepository.SaveAsync(newTaxRate);
                taxRatesToReturn.Add(newTaxRate);
            }

            return taxRatesToReturn;
        }

        /// <summary>
        /// Converts the document's in-currency net, gross and tax totals to the base currency using
        /// its exchange rate, and returns the same instance it changed.
        /// </summary>
        private DataModel.Correction.CorrectionDocument UpdateSum(DataModel.Correction.CorrectionDocument correctionDocument)
        {
            correctionDocument.NetValue = correctionDocument.NetValueInCurrency * correctionDocument.CurrencyExchangeRate;
            correctionDocument.GrossValue = correctionDocument.GrossValueInCurrency * correctionDocument.CurrencyExchangeRate;
            correctionDocument.TaxValue = correctionDocument.TaxValueInCurrency * correctionDocument.CurrencyExchangeRate;

            return correctionDocument;
        }
    }
}
