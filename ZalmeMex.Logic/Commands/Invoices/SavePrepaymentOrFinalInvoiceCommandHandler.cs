/*
 * Creates or updates a prepayment or final invoice and returns its id. For a new record it
 * validates the input, checks that the number is free, maps the DTO to an Invoice, loads the
 * referenced entities and assigns a sequence number. It saves the invoice before the positions and
 * tax-rate rows that point at it. The invoice gross is the amount paid, and GetTaxRates splits
 * that amount across tax rates in proportion to a base set of gross sums. The base comes from this
 * invoice's own positions for a first prepayment, or from earlier rates flagged BasicForPrepayment
 * for a final invoice. For an existing id only dates, payment way, comment and attributes change,
 * and all writes share one unit of work.
 */
using MediatR;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.Helpers.Attributes;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Queries.Invoices;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Repositories.ServiceItems;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Logic.Validators.Invoice;
using ZalmeMex.Resources;

using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Helpers;
using System.Collections.Generic;
using NHibernate.Linq;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.DataModel.ServiceItems;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.RecipientService;

namespace ZalmeMex.Logic.Commands.Invoices
{
    /// <summary>
    /// MediatR handler for SavePrepaymentOrFinalInvoiceCommand whose long result is the id of the
    /// created or updated invoice.
    /// </summary>
    public class
        SavePrepaymentOrFinalInvoiceCommandHandler : IRequestHandler<SavePrepaymentOrFinalInvoiceCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly InvoiceRepository _invoiceRepository;
        private readonly RecipientRepository _recipientRepository;
        private readonly CurrencyRepository _currencyRepository;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly UserRepository _userRepository;
        /// <summary>
        /// Writes audit events for the new invoice and, on the first-prepayment path, for each of
        /// its positions.
        /// </summary>
        private readonly EventRecorderOld _eventRecorderOld;
        private readonly InvoicePositionRepository _invoicePositionRepository;
        /// <summary>
        /// Turns the proposed number into the stored number and the counter value kept in
        /// LastNumber.
        /// </summary>
        private readonly SequenceHelper _sequenceHelper;
        private readonly InvoiceTaxRateRepository _invoiceTaxRateRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly MeasurementUnitRepository _measurementUnitRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly ServiceItemRepository _serviceItemRepository;
        /// <summary>
        /// Used to send PreviousPrepaymentsQuery, which returns the earlier documents of a
        /// prepayment chain with their tax rates.
        /// </summary>
        private readonly IMediator _mediator;
        private readonly AttributesHelper _attributesHelper;

        /// <summary>
        /// Holds the InvoiceTaxRate entities loaded for the BasicForPrepayment DTOs on the
        /// final-invoice path; GetTaxRates uses their gross sums as the proportions for the split.
        /// </summary>
        private List<InvoiceTaxRate> _basicTaxRates = new List<InvoiceTaxRate>();

        /// <summary>
        /// All collaborators arrive by injection and are kept unchanged in readonly fields.
        /// </summary>
        public SavePrepaymentOrFinalInvoiceCommandHandler(UnitOfWorkFactory factory,
            InvoiceRepository invoiceRepository, RecipientRepository recipientRepository,
            CurrencyRepository currencyRepository,
            DocumentNumberRepository documentNumberRepository, UserRepository userRepository,
            EventRecorderOld eventRecorderOld, InvoicePositionRepository invoicePositionRepository,
            SequenceHelper sequenceHelper,
            InvoiceTaxRateRepository invoiceTaxRateRepository, TaxRateRepository taxRateRepository,
            MeasurementUnitRepository measurementUnitRepository, MaterialRepository materialRepository,
            ServiceItemRepository serviceItemRepository, IMediator mediator, AttributesHelper attributesHelper)
        {
            _factory = factory;
            _invoiceRepository = invoiceRepository;
            _recipientRepository = recipientRepository;
            _currencyRepository = currencyRepository;
            _documentNumberRepository = documentNumberRepository;
            _userRepository = userRepository;
            _eventRecorderOld = eventRecorderOld;
            _invoicePositionRepository = invoicePositionRepository;
            _sequenceHelper = sequenceHelper;
            _invoiceTaxRateRepository = invoiceTaxRateRepository;
            _taxRateRepository = taxRateRepository;
            _measurementUnitRepository = measurementUnitRepository;
            _materialRepository = materialRepository;
            _serviceItemRepository = serviceItemRepository;
            _mediator = mediator;
            _attributesHelper = attributesHelper;
        }

        /// <summary>
        /// An Id of 0 creates a new invoice; any other Id edits that invoice's header fields. Both
        /// paths save attributes and call worker.Complete before returning the id.
        /// </summary>
        public async Task<long> Handle(SavePrepaymentOrFinalInvoiceCommand request, CancellationToken cancellationToken)
        {
            // Validation runs before the unit of work is opened, so invalid input fails before any
            // database access.
            InvoiceValidator.Validate(request.InvoiceDto);

            using (var worker = _factory.Create())
            {
                if (request.Id == 0)
                {
                    // The duplicate check uses the number as sent in the DTO, before the sequence
                    // helper replaces it.
                    var invoiceExisting = await _invoiceRepository.FindByNumberAsync(request.InvoiceDto.Number);
                    if (invoiceExisting != null)
                        throw new WmsException(string.Format(ErrorMessages.DocumentWithNumber0AlreadyExists,
                            request.InvoiceDto.Number));

                    // A final invoice always needs a PreviousAdvance reference; a prepayment may
                    // come without one, which marks it as the first in its chain.
                    if (request.InvoiceDto.InvoiceType == InvoiceType.FinalInvoice &&
                        request.InvoiceDto.PreviousAdvance == null)
                    {
                        throw new WmsException(ErrorMessages
                            .It_is_not_possible_to_issue_a_final_invoice_you_must_first_issue_an_advance_invoice);
                    }

                    var invoice = new Invoice();
                    InvoiceMapper.MapToDomain(request.InvoiceDto, invoice);

                    // Loads Recipient, Currency and Creator, plus Receiver and DocumentNumber when
                    // given, before numbering, so the sequence helper sees the mapped values.
                    invoice = await GetInvoiceData(request, invoice, cancellationToken);

                    // The sequence helper gets the chosen numbering scheme, the mapped number and
                    // the issue time, and returns both the final text number and the counter
                    // stored in LastNumber.
                    var (number, lastNumber) =
                        await _sequenceHelper.GetAndUpdateLastNumber(request.InvoiceDto.DocumentNumber, invoice.Number,
                            invoice.IssueTime);

                    invoice.Number = number;
                    invoice.LastNumber = lastNumber;

                    // Gross is seeded from the amount paid, because GetTaxRates distributes
                    // invoice.GrossValueInCurrency. Net and tax start at zero so the loops below
                    // can add each rate's share to them.
                    invoice.GrossValueInCurrency = request.InvoiceDto.AmountPaid;
                    invoice.NetValueInCurrency = 0;
                    invoice.TaxValueInCurrency = 0;

                    // Must be set before SaveInvoicePositionsAndGetTaxRates, because
                    // DocumentCountHelper reads DocumentSumCalculationType when it sums the
                    // positions.
                    invoice.DocumentSumCalculationType = DocumentSumCalculationType.Netto;

                    // Saved first so positions, tax-rate rows, the previous-advance link and
                    // attributes can refer to the invoice and its Id.
                    await _invoiceRepository.SaveAsync(invoice, cancellationToken);

                    await _eventRecorderOld.RegisterEventOccurrence(EventTransactionType.T1, EventType.InvoiceAdded,
                        request.InvoiceDto.Number, null, null, null, null, null, null, invoice.Recipient);

                    // First prepayment: the base proportions come from this invoice's own
                    // positions.
                    if (request.InvoiceDto.PreviousAdvance == null)
                    {
                        // These rows hold the full per-rate totals of the positions and are linked
                        // through PrepaymentParent rather than Invoice.
                        var invoiceTaxRates =
                            await SaveInvoicePositionsAndGetTaxRates(request, invoice, cancellationToken);

                        foreach (var invoiceTaxRate in invoiceTaxRates)
                            await worker.Session.SaveAsync(invoiceTaxRate, cancellationToken);

                        // There are no earlier prepayments here, so the previous list is empty.
                        // proformaValue is the total gross of all positions, so the shares sum to
                        // 1. Example: rates of 1230 and 1080 give 2310, shares 0.5325 and 0.4675.
                        var finalTaxRates = GetTaxRates(
                            invoice,
                            new List<InvoiceTaxRateDto>(),
                            invoiceTaxRates,
                            invoiceTaxRates.Sum(x => x.GrossValueInCurrency)
                        );

                        // Each returned row is linked through Invoice; summing its net and tax
                        // builds the invoice totals, while gross stays at the amount paid.
                        foreach (var invoiceTaxRate in finalTaxRates)
                        {
                            await worker.Session.SaveAsync(invoiceTaxRate, cancellationToken);
                            invoice.NetValueInCurrency += invoiceTaxRate.NetValueInCurrency;
                            invoice.TaxValueInCurrency += invoiceTaxRate.TaxValueInCurrency;
                        }
                    }
                    else
                    {
                        // The previous document is looked up by number as an invoice first;
                        // otherwise the invoice attached to a correction document with that number
                        // is used.
                        var previousDocument =
                            await _invoiceRepository.FindByNumberAsync(request.InvoiceDto.PreviousAdvance.Number) ??
                            (await worker.Session.Query<CorrectionDocument>().FirstOrDefaultAsync(
                                x => x.Number == request.InvoiceDto.PreviousAdvance.Number,
                                cancellationToken)).Invoice;


                        // previousDocument.Id anchors the chain query that returns every earlier
                        // prepayment together with its tax rates.
                        var previousPrepayments = await _mediator.Send(
                            new PreviousPrepaymentsQuery(previousDocument.Id),
                            cancellationToken);

                        // Only one final invoice is allowed per chain; the message shows the
                        // number of the final invoice already issued.
                        if (previousPrepayments.Any(x => x.InvoiceType == InvoiceType.FinalInvoice))
                            throw new WmsException(string.Format(
                                ZalmeMex.Resources.ErrorMessages
                                    .A_final_invoice_has_already_been_issued_for_the_invoice_0,
                                previousPrepayments.FirstOrDefault(x => x.InvoiceType == InvoiceType.FinalInvoice)
                                    ?.Number));

                        // Flattens the tax-rate DTOs of all earlier documents into one mutable
                        // list.
                        var previousTaxRates =
                            previousPrepayments.SelectMany(x => x.TaxRates).ToList();

                        var basicTaxRatesDto = previousTaxRates.Where(x => x.BasicForPrepayment).ToList();

                        // Each base rate is loaded as an entity for the split and removed from
                        // previousTaxRates, so that list keeps only the non-base rates. Remove
                        // matches by reference, because basic is taken from the same list.
                        foreach (var basic in basicTaxRatesDto)
                        {
                            _basicTaxRates.Add(await _invoiceTaxRateRepository.GetAsync(basic.Id, cancellationToken));
                            previousTaxRates.Remove(basic);
                        }

                        // Positions are saved in PositionOrder with the same currency conversion
                        // as in SaveInvoicePositionsAndGetTaxRates. This path records no position
                        // events and builds no per-rate totals from them.
                        foreach (var positionDto in request.InvoiceDto.Positions.OrderBy(p => p.PositionOrder))
                        {
                            var position = new InvoicePosition();
                            InvoicePositionMapper.MapToDomain(positionDto, position);
                            // Each in-currency amount is multiplied by the exchange rate to get
                            // the base-currency value. A missing rate counts as 1, so the two
                            // values then match.
                            position.NetUnitPrice = position.NetUnitPriceInCurrency * (invoice.ExchangeRate ?? 1);
                            position.GrossUnitPrice = position.GrossUnitPriceInCurrency * (invoice.ExchangeRate ?? 1);
                            position.NetUnitPriceBeforeDiscount =
                                position.NetUnitPriceBeforeDiscountInCurrency * (invoice.ExchangeRate ?? 1);
                            position.GrossUnitPriceBeforeDiscount =
                                position.GrossUnitPriceBeforeDiscountInCurrency * (invoice.ExchangeRate ?? 1);
                            position.NetValue = position.NetValueInCurrency * (invoice.ExchangeRate ?? 1);
                            position.GrossValue = position.GrossValueInCurrency * (invoice.ExchangeRate ?? 1);
                            position.TaxValue = position.TaxValueInCurrency * (invoice.ExchangeRate ?? 1);

                            position.Invoice = invoice;

                            var taxRate = await _taxRateRepository.LoadAsync(positionDto.TaxRate.Id, cancellationToken);
                            position.TaxRate = taxRate;

                            position.MeasurementUnit =
                                await _measurementUnitRepository.LoadAsync(positionDto.Unit.Id, cancellationToken);

                            position.Name = positionDto.ListItem.Name;

                            // Materials must exist by reference (FindByReferenceOrFailAsync); any
                            // other list-item type is looked up as a service item.
                            if (positionDto.ListItem.Type == InvoiceListItemType.Material)
                                position.Material =
                                    await _materialRepository.FindByReferenceOrFailAsync(
                                        positionDto.ListItem.Reference, cancellationToken);
                            else
                                position.ServiceItem =
                                    await _serviceItemRepository.FindByReferenceAsync(positionDto.ListItem.Reference);

                            await _invoicePositionRepository.SaveAsync(position, cancellationToken);
                        }

                        // The final invoice's amount paid is split in the proportions of the base
                        // rates, so its gross per rate mirrors how the original base was divided.
                        var finalTaxRates = GetTaxRates(
                            invoice,
                            previousTaxRates,
                            _basicTaxRates,
                            _basicTaxRates.Sum(x => x.GrossValueInCurrency)
                        );

                        foreach (var invoiceTaxRate in finalTaxRates)
                        {
                            await worker.Session.SaveAsync(invoiceTaxRate, cancellationToken);
                            invoice.NetValueInCurrency += invoiceTaxRate.NetValueInCurrency;
                            invoice.TaxValueInCurrency += invoiceTaxRate.TaxValueInCurrency;
                        }

                        // The new invoice links to the earlier prepayment with the highest Id,
                        // skipping entries converted from an invoice. First requires at least one
                        // such entry.
                        var previousId = previousPrepayments.Where(x => !x.ConvertedFromInvoice).OrderByDescending(x => x.Id)
                            .First().Id;

                        invoice.PreviousAdvance = worker.Session.Get<Invoice>(previousId);
                    }

                    // Converts net, gross and tax to base currency only after all per-rate shares
                    // have been added.
                    invoice = UpdateSum(invoice);
                    // Cleared after use, because AmountPaid served only as the gross to
                    // distribute.
                    invoice.AmountPaid = 0;

                    await _invoiceRepository.UpdateAsync(invoice, cancellationToken);

                    // Attributes are saved by the invoice Id, which exists only after the earlier
                    // SaveAsync.
                    await _attributesHelper.SaveAttributesValues(request.InvoiceDto.Attributes, invoice.Id);

                    worker.Complete();

                    return invoice.Id;
                }

                // Editing leaves number, amounts, positions and tax rates unchanged; only dates,
                // payment way and user comment are copied.
                var invoiceToUpdate = await _invoiceRepository.GetAsync(request.Id, cancellationToken);
                invoiceToUpdate.IssueTime = request.InvoiceDto.IssueTime;
                invoiceToUpdate.PaymentTime = request.InvoiceDto.PaymentTime;
                invoiceToUpdate.ServiceTime = request.InvoiceDto.ServiceTime;
                invoiceToUpdate.PaymentWay = request.InvoiceDto.PaymentWay;
                invoiceToUpdate.UserComment = request.InvoiceDto.UserComment;

                await _invoiceRepository.UpdateAsync(invoiceToUpdate, cancellationToken);

                await _attributesHelper.SaveAttributesValues(request.InvoiceDto.Attributes, invoiceToUpdate.Id);

                worker.Complete();

                return invoiceToUpdate.Id;
            }
        }

        /// <summary>
        /// Recipient, Currency and the requesting user are required references. Receiver and
        /// DocumentNumber become null when the DTO omits them, and the same invoice instance is
        /// returned.
        /// </summary>
        private async Task<Invoice> GetInvoiceData(SavePrepaymentOrFinalInvoiceCommand request, Invoice invoice,
            CancellationToken cancellationToken)
        {
            invoice.Recipient = await _recipientRepository.LoadAsync(request.InvoiceDto.Recipient.Id, cancellationToken);
            invoice.Receiver = request.InvoiceDto.Receiver != null
                ? await _recipientRepository.LoadAsync(request.InvoiceDto.Receiver.Id, cancellationToken)
                : null;
            invoice.Currency = await _currencyRepository.LoadAsync(request.InvoiceDto.Currency.Id, cancellationToken);
            invoice.DocumentNumber = request.InvoiceDto.DocumentNumber != null
                ? await _documentNumberRepository.LoadAsync(request.InvoiceDto.DocumentNumber.Id, cancellationToken)
                : null;
            invoice.Creator = await _userRepository.LoadAsync(request.User.Id, cancellationToken);
            return invoice;
        }

        /// <summary>
        /// Splits invoice.GrossValueInCurrency across the tax rates in finalTaxRates, giving one
        /// row per entry in the same order. Each share is that entry's gross divided by
        /// proformaValue. proformaValue must be non-zero, or the decimal division throws
        /// DivideByZeroException. GrossValueInCurrency must have a value, because .Value is read.
        /// </summary>
        private List<InvoiceTaxRate> GetTaxRates(Invoice invoice,
            IList<InvoiceTaxRateDto> previousTaxRates, IList<InvoiceTaxRate> finalTaxRates, decimal proformaValue)
        {
            // Fixes the order and number of result rows to those of finalTaxRates.
            var tax = finalTaxRates.Select(x => x.TaxRate).ToList();

            var proformaTaxRates = new List<InvoiceTaxRate>();
            var allTaxRates = new List<InvoiceTaxRateDto>();
            var result = new List<InvoiceTaxRate>();

            // Merges earlier DTOs by TaxRate.Id. The first DTO per rate is added by reference, so
            // later ones for that rate are added into that same object.
            foreach (var invoiceTaxRate in previousTaxRates)
            {
                if (allTaxRates.FirstOrDefault(x => x.TaxRate.Id == invoiceTaxRate.TaxRate.Id) == null) allTaxRates.Add(invoiceTaxRate);
                else
                {
                    allTaxRates.FirstOrDefault(x => x.TaxRate.Id == invoiceTaxRate.TaxRate.Id).NetValueInCurrency +=
                        invoiceTaxRate.NetValueInCurrency;
                    allTaxRates.FirstOrDefault(x => x.TaxRate.Id == invoiceTaxRate.TaxRate.Id).TaxValueInCurrency +=
                        invoiceTaxRate.TaxValueInCurrency;
                    allTaxRates.FirstOrDefault(x => x.TaxRate.Id == invoiceTaxRate.TaxRate.Id).GrossValueInCurrency +=
                        invoiceTaxRate.GrossValueInCurrency;
                }
            }

            // For each final rate, subtracts the merged earlier sums of the same rate from its
            // gross, net and tax. When allTaxRates is not empty, every final rate needs a matching
            // entry there.
            foreach (var proformaTaxRate in finalTaxRates)
            {
                var ir = new InvoiceTaxRate
                {
                    TaxRate = proformaTaxRate.TaxRate,
                    GrossValueInCurrency =
                        proformaTaxRate.GrossValueInCurrency -
                        (allTaxRates.Any()
                            ? allTaxRates.FirstOrDefault(x => x.TaxRate.Id == proformaTaxRate.TaxRate.Id)
                                .GrossValueInCurrency
                            : decimal.Zero),
                    NetValueInCurrency =
                        proformaTaxRate.NetValueInCurrency -
                        (allTaxRates.Any()
                            ? allTaxRates.FirstOrDefault(x => x.TaxRate.Id == proformaTaxRate.TaxRate.Id)
                                .NetValueInCurrency
                            : decimal.Zero),
                    TaxValueInCurrency =
                        proformaTaxRate.TaxValueInCurrency -
                        (allTaxRates.Any()
                            ? allTaxRates.FirstOrDefault(x => x.TaxRate.Id == proformaTaxRate.TaxRate.Id)
                                .TaxValueInCurrency
                            : decimal.Zero)
                };
                proformaTaxRates.Add(ir);
            }

            foreach (var taxRate1 in tax)
            {
                // Example: a rate with gross 1230 out of a proformaValue of 2310 gives a share of
                // 0.532467…
                var value = finalTaxRates.FirstOrDefault(x => x.TaxRate.Id == taxRate1.Id).GrossValueInCurrency /
                            proformaValue; 
                // Rounded to 2 places with midpoint away from zero. Example: amount paid 1000 ×
                // 0.532467… = 532.47, and the other rate's 0.467532… gives 467.53, together
                // 1000.00.
                var grossInCurrency = Math.Round(invoice.GrossValueInCurrency.Value * value, 2, MidpointRounding.AwayFromZero);
                // The formula equals gross × v / (1 + v), so TaxRate.Value is read as a fraction.
                // Example: gross 500 at 0.23 gives 11500 / 123 = 93.4959…, rounded to 93.50.
                var taxValueInCurrency =Math.Round(
                    grossInCurrency *
                    (taxRate1.Value * 100) /
                    (100 + taxRate1.Value * 100), 2, MidpointRounding.AwayFromZero);

                // Net is derived as gross minus the rounded tax (500 − 93.50 = 406.50), so net and
                // tax always add up exactly to the rounded gross.
                var invoiceTaxRate = new InvoiceTaxRate
                {
                    TaxValueInCurrency = taxValueInCurrency,
                    GrossValueInCurrency = grossInCurrency,
                    NetValueInCurrency = grossInCurrency - taxValueInCurrency,
                    TaxRate = taxRate1,
                    Invoice = invoice
                };

                // Base-currency values reuse the invoice exchange rate, or 1 when none is set.
                invoiceTaxRate.GrossValue = invoiceTaxRate.GrossValueInCurrency * (invoice.ExchangeRate ?? 1);
                invoiceTaxRate.NetValue = invoiceTaxRate.NetValueInCurrency * (invoice.ExchangeRate ?? 1);
                invoiceTaxRate.TaxValue = invoiceTaxRate.TaxValueInCurrency * (invoice.ExchangeRate ?? 1);
                result.Add(invoiceTaxRate);
            }
            return result;
        }

        /// <summary>
        /// Recomputes the base-currency totals from the in-currency totals and returns the same
        /// instance.
        /// </summary>
        private Invoice UpdateSum(Invoice invoice)
        {
            invoice.NetValue = invoice.NetValueInCurrency * (invoice.ExchangeRate ?? 1);
            invoice.GrossValue = invoice.GrossValueInCurrency * (invoice.ExchangeRate ?? 1);
            invoice.TaxValue = invoice.TaxValueInCurrency * (invoice.ExchangeRate ?? 1);

            return invoice;
        }

        /// <summary>
        /// Saves each position in PositionOrder and records an InvoicePosition event for it. It
        /// returns one InvoiceTaxRate per tax rate, holding net, gross and tax sums over the
        /// positions with that rate. The rows are linked through PrepaymentParent; saving them is
        /// left to the caller.
        /// </summary>
        private async Task<List<InvoiceTaxRate>> SaveInvoicePositionsAndGetTaxRates(
            SavePrepaymentOrFinalInvoiceCommand request,
            Invoice invoice, CancellationToken cancellationToken)
        {
            var invoiceTaxRates = new List<InvoiceTaxRate>();

            foreach (var positionDto in request.InvoiceDto.Positions.OrderBy(p => p.PositionOrder))
            {
                var position = new InvoicePosition();
                InvoicePositionMapper.MapToDomain(positionDto, position);
                position.NetUnitPrice = position.NetUnitPriceInCurrency * (invoice.ExchangeRate ?? 1);
                position.GrossUnitPrice = position.GrossUnitPriceInCurrency * (invoice.ExchangeRate ?? 1);
                position.NetUnitPriceBeforeDiscount =
                    position.NetUnitPriceBeforeDiscountInCurrency * (invoice.ExchangeRate ?? 1);
                position.GrossUnitPriceBeforeDiscount =
                    position.GrossUnitPriceBeforeDiscountInCurrency * (invoice.ExchangeRate ?? 1);
                position.NetValue = position.NetValueInCurrency * (invoice.ExchangeRate ?? 1);
                position.GrossValue = position.GrossValueInCurrency * (invoice.ExchangeRate ?? 1);
                position.TaxValue = position.TaxValueInCurrency * (invoice.ExchangeRate ?? 1);

                position.Invoice = invoice;

                var taxRate = await _taxRateRepository.LoadAsync(positionDto.TaxRate.Id, cancellationToken);
                position.TaxRate = taxRate;

                position.MeasurementUnit = await _measurementUnitRepository.LoadAsync(positionDto.Unit.Id, cancellationToken);

                position.Name = positionDto.ListItem.Name;

                if (positionDto.ListItem.Type == InvoiceListItemType.Material)
                    position.Material =
                        await _materialRepository.FindByReferenceOrFailAsync(positionDto.ListItem.Reference, cancellationToken);
                else
                    position.ServiceItem =
                        await _serviceItemRepository.FindByReferenceAsync(positionDto.ListItem.Reference);

                await _invoicePositionRepository.SaveAsync(position, cancellationToken);

                // The event text is the DTO number joined to the position name, and it carries the
                // quantity and base-currency net unit price.
                await _eventRecorderOld.RegisterEventOccurrence(EventTransactionType.T1, EventType.InvoicePosition,
                    request.InvoiceDto.Number + " - " + position.Name,
                    position.Quantity,
                    null,
                    position.NetUnitPrice,
                    null, null, null, invoice.Recipient);

                // Groups by the TaxRate object itself (==), so positions share a row only when the
                // repository hands back the same instance for their rate.
                var invoiceTaxRate = invoiceTaxRates.FirstOrDefault(x => x.TaxRate == taxRate);
                if (invoiceTaxRate == null)
                {
                    invoiceTaxRate = new InvoiceTaxRate
                    {
                        TaxRate = taxRate,
                        PrepaymentParent = invoice
                    };

                    invoiceTaxRates.Add(invoiceTaxRate);
                }
            }

            // Sums come from the request DTOs filtered by TaxRate.Id, not from the saved entities,
            // using in-currency unit prices and quantities.
            foreach (var invoTaxRate in invoiceTaxRates)
            {
                var positions = request.InvoiceDto.Positions.Where(x => x.TaxRate.Id == invoTaxRate.TaxRate.Id)
                    .Select(pos => new DocumentCountHelper.UnifiedPosition
                    {
                        SingleUnitPrice = pos.NetUnitPriceInCurrency,
                        SingleUnitPriceBrutto = pos.GrossUnitPriceInCurrency,
                        Quantity = pos.Quantity
                    }).ToList();


                // DocumentCountHelper applies the invoice's sum and position-amount calculation
                // types and the rate value; sum type is Netto here, set by Handle before this
                // call.
                invoTaxRate.NetValueInCurrency 
                    = DocumentCountHelper.CountNettoDocumentSum(positions, invoice.DocumentSumCalculationType, invoice.PositionAmountCalculationType, invoTaxRate.TaxRate.Value);

                invoTaxRate.NetValue = invoTaxRate.NetValueInCurrency * (invoice.ExchangeRate ?? 1);

                invoTaxRate.GrossValueInCurrency 
                    = DocumentCountHelper.CountGrossDocumentSum(positions, invoice.DocumentSumCalculationType, invoice.PositionAmountCalculationType, invoTaxRate.TaxRate.Value);

                // Each sum is converted with the exchange rate right after it is computed, so both
                // currency columns stay in step.
                invoTaxRate.GrossValue = invoTaxRate.GrossValueInCurrency * (invoice.ExchangeRate ?? 1);

                invoTaxRate.TaxValueInCurrency 
                    = DocumentCountHelper.CountTaxValueDocumentSum(positions, invoice.DocumentSumCalculationType, invoice.PositionAmountCalculationType, invoTaxRate.TaxRate.Value);

                invoTaxRate.TaxValue = invoTaxRate.TaxValueInCurrency * (invoice.ExchangeRate ?? 1);
            }

            return invoiceTaxRates;
        }
    }
}
