/*
 * Saves an invoice from a command, either creating a new one when the id is zero or rebuilding an
 * existing one in place, and returns its id. Two "not in flow" invoice types are handed off whole
 * to another command through MediatR. Every other request runs in a single unit of work: the
 * header is mapped and its references loaded, then positions are written and grouped into
 * per-tax-rate summaries. Those summaries are summed into the header's currency totals, and the
 * totals are converted to base currency at the end. On update, the old tax-rate rows and positions
 * are deleted first and rebuilt from the DTO. `Complete` is called only after all of these steps
 * succeed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Invoices;
using ZalmeMex.Logic.Helpers.Attributes;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Repositories.ServiceItems;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Logic.Validators.Invoice;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.InvoiceService;

namespace ZalmeMex.Logic.Commands.Invoices
{
    /// <summary>
    ///     Command handler for saving invoice (insert and update)
    /// </summary>
    public class SaveInvoiceCommandHandler : IRequestHandler<SaveInvoiceCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly InvoiceRepository _invoiceRepository;
        private readonly RecipientRepository _recipientRepository;
        /// <summary>
        /// Records events for invoice emission on insert, implementation on update, each new
        /// position and each removed position.
        /// </summary>
        private readonly EventRecorderOld _eventRecorderOld;
        private readonly CurrencyRepository _currencyRepository;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly UserRepository _userRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly MeasurementUnitRepository _measurementUnitRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly ServiceItemRepository _serviceItemRepository;
        private readonly InvoicePositionRepository _invoicePositionRepository;
        /// <summary>
        /// Used only on insert, to assign the invoice number and the matching last-number counter.
        /// </summary>
        private readonly SequenceHelper _sequenceHelper;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly AttributesHelper _attributesHelper;
        /// <summary>
        /// Used only to forward the two not-in-flow invoice types to their own handler.
        /// </summary>
        private readonly IMediator _mediator;

        public SaveInvoiceCommandHandler(UnitOfWorkFactory factory,
                                         InvoiceRepository invoiceRepository,
                                         RecipientRepository recipientRepository,
                                         CurrencyRepository currencyRepository,
                                         DocumentNumberRepository documentNumberRepository,
                                         UserRepository userRepository,
                                         EventRecorderOld eventRecorderOld,
                                         TaxRateRepository taxRateRepository,
                                         MeasurementUnitRepository measurementUnitRepository,
                                         MaterialRepository materialRepository,
                                         ServiceItemRepository serviceItemRepository,
                                         InvoicePositionRepository invoicePositionRepository,
                                         SequenceHelper sequenceHelper,
                                         ShippingDocumentRepository shippingDocumentRepository,
                                         IMediator mediator,
                                         AttributesHelper attributesHelper)
        {
            _factory = factory;
            _invoiceRepository = invoiceRepository;
            _recipientRepository = recipientRepository;
            _currencyRepository = currencyRepository;
            _documentNumberRepository = documentNumberRepository;
            _userRepository = userRepository;
            _eventRecorderOld = eventRecorderOld;
            _taxRateRepository = taxRateRepository;
            _measurementUnitRepository = measurementUnitRepository;
            _materialRepository = materialRepository;
            _serviceItemRepository = serviceItemRepository;
            _invoicePositionRepository = invoicePositionRepository;
            _sequenceHelper = sequenceHelper;
            _shippingDocumentRepository = shippingDocumentRepository;
            _attributesHelper = attributesHelper;
            _mediator = mediator;
        }

        #region IRequestHandler Members

        /// <summary>
        ///     Saving invoice (inserting new invoice when new invoice does not have any views in database -
        ///     id is zero, updating invoice's views in the database when invoice has already saved in database -
        ///     id is not zero)
        /// </summary>
        /// <param name="request">Save invoice command</param>
        /// <param name="cancellationToken">Cancelation token</param>
        /// <returns>Saved invoice identifier</returns>
        public async Task<long> Handle(SaveInvoiceCommand request, CancellationToken cancellationToken)
        {
            // This branch runs before validation and before any unit of work is opened, so the
            // delegated command does its own checks and persistence.
            if (request.InvoiceDto.InvoiceType == Common.Enums.Invoice.InvoiceType.PrepaymentInvoiceNotInFlow ||
                request.InvoiceDto.InvoiceType == Common.Enums.Invoice.InvoiceType.FinalInvoiceNotInFlow)
                return await _mediator.Send(new SavePrepaymentOrFinalInvoiceCommand(request.InvoiceDto, request.Id), cancellationToken);

            InvoiceValidator.Validate(request.InvoiceDto);
            // One unit of work covers every repository call below, and `Complete` is reached only
            // on the two success returns. Any exception thrown earlier leaves the scope without
            // it.
            using var worker = _factory.Create();
            // An id of zero means a new invoice; any other value is treated as the id of an
            // existing invoice to overwrite.
            if (request.Id == 0)
            {
                var invoice = new DataModel.Invoices.Invoice();
                InvoiceMapper.MapToDomain(request.InvoiceDto, invoice);
                // The sequence helper receives the DTO's numbering scheme, the number mapped from
                // the DTO and the issue time. It returns the final number and the counter value,
                // both of which replace the mapped ones.
                var (value, lastNumber) = await _sequenceHelper.GetAndUpdateLastNumber(request.InvoiceDto.DocumentNumber, invoice.Number, invoice.IssueTime);
                invoice.Number = value;
                invoice.LastNumber = lastNumber;
                // The duplicate-number check runs only after the sequence has produced the number,
                // so a clash is caught before anything for this invoice is saved.
                if (await _invoiceRepository.FindByNumberAsync(invoice.Number) != null)
                {
                    throw new WmsException(string.Format(ErrorMessages.DocumentWithNumber0AlreadyExists, invoice.Number));
                }
                // The same loader is used on update, so both paths set the recipient, receiver,
                // currency, numbering scheme and creator in the same way.
                invoice = await GetInvoiceData(request, invoice, cancellationToken);
                if (request.InvoiceDto.ToFiscalReceipt != null) invoice.ToFiscalReceipt = await _invoiceRepository.FindByIdAsync(request.InvoiceDto.ToFiscalReceipt.Id);
                // The header is saved before its positions and tax-rate rows, because each of
                // those is given a reference to this invoice object.
                await _invoiceRepository.SaveAsync(invoice, cancellationToken);
                await _eventRecorderOld.RegisterEventOccurrence(EventTransactionType.Input, EventType.InvoiceEmission, invoice.Number, null, null, null, null, null, null, invoice.Recipient);
                // The amount paid is reset only on insert; the update path leaves it as mapped
                // from the DTO. The three currency totals start at zero so the loop below can
                // accumulate them.
                invoice.AmountPaid = 0;
                invoice.GrossValueInCurrency = 0;
                invoice.NetValueInCurrency = 0;
                invoice.TaxValueInCurrency = 0;
                // Each returned tax-rate summary is saved here and added into the header. For
                // example, summaries with net 100 and 50 give a header net total of 150.
                foreach (var invoiceTaxRate in await SaveInvoicePositionsAndGetTaxRates(request, invoice, cancellationToken))
                {
                    await worker.Session.SaveAsync(invoiceTaxRate, cancellationToken);
                    invoice.GrossValueInCurrency += invoiceTaxRate.GrossValueInCurrency;
                    invoice.NetValueInCurrency += invoiceTaxRate.NetValueInCurrency;
                    invoice.TaxValueInCurrency += invoiceTaxRate.TaxValueInCurrency;
                }
                // The base-currency totals can be derived only after the loop, because they come
                // from the accumulated currency totals.
                invoice = UpdateSum(invoice);
                await _invoiceRepository.UpdateAsync(invoice, cancellationToken);
                // Shipping documents are linked only on insert; the update path ignores
                // `ShippingNumbers`.
                if (request.InvoiceDto.ShippingNumbers != null)
                {
                    foreach (var numberShippingDocument in request.InvoiceDto.ShippingNumbers)
                    {
                        var shippingDocument = await _shippingDocumentRepository.FindByNumberAsync(numberShippingDocument, cancellationToken);
                        // A shipping document can be invoiced only once it is Closed and has no
                        // invoice yet. Either failure throws before `Complete`, so the whole
                        // insert is left uncommitted.
                        if (shippingDocument.DocumentStatus != Common.Enums.Document.DocumentStatus.Closed)
                        {
                            throw new WmsException(ErrorMessages.AnInvoiceCannotBeIssuedForAShippingDocumentWithAStatusOtherThan0,
                                                    Common.Helpers.EnumHelper.ToDescription(Common.Enums.Document.DocumentStatus.Closed));
                        }
                        if (shippingDocument.Invoice != null) throw new WmsException(string.Format(ErrorMessages.AnInvoiceHasAlreadyBeenIssuedForDocument0, shippingDocument.Number));
                        shippingDocument.Invoice = invoice;
                        await _shippingDocumentRepository.UpdateAsync(shippingDocument, cancellationToken);
                    }
                }
                // Attribute values are keyed by the invoice id, so they are saved after the header
                // has been persisted.
                await _attributesHelper.SaveAttributesValues(request.InvoiceDto.Attributes, invoice.Id);
                worker.Complete();
                return invoice.Id;
            }
            else
            {
                // The invoice must already exist; it is loaded, and the DTO is mapped over it.
                var invoiceToUpdate = await _invoiceRepository.GetAsync(request.Id, cancellationToken);
                InvoiceMapper.MapToDomain(request.InvoiceDto, invoiceToUpdate);
                invoiceToUpdate = await GetInvoiceData(request, invoiceToUpdate, cancellationToken);
                await _invoiceRepository.UpdateAsync(invoiceToUpdate, cancellationToken);
                // This event uses the number from the DTO, not the stored invoice's number.
                await _eventRecorderOld.RegisterEventOccurrence(EventTransactionType.Input, EventType.InvoiceImplementation, request.InvoiceDto.Number, null, null, null, null, null, null,
                                                        invoiceToUpdate.Recipient);

                // All existing tax-rate rows are deleted, because they are fully recalculated from
                // the new positions below.
                foreach (var taxRatesToDelete in invoiceToUpdate.TaxRates)
                {
                    await worker.Session.DeleteAsync(taxRatesToDelete, cancellationToken);
                }

                // Every current position is deleted, and each deletion is recorded as a removal
                // event with its quantity and base-currency net unit price. The DTO's positions
                // are then inserted as new rows, even if they are unchanged.
                foreach (var invoicePosition in invoiceToUpdate.Positions)
                {
                    await _eventRecorderOld.RegisterEventOccurrence(EventTransactionType.Input, EventType.InvoicePositionRemoval, request.InvoiceDto.Number + " - " + invoicePosition.Name,
                                                            invoicePosition.Quantity, null, invoicePosition.NetUnitPrice, null, null, null, invoiceToUpdate.Recipient);
                    await _invoicePositionRepository.DeleteAsync(invoicePosition, cancellationToken);
                }

                // The currency totals are cleared so that the rebuilt tax-rate summaries alone
                // determine them; the amount paid is not touched.
                invoiceToUpdate.GrossValueInCurrency = 0;
                invoiceToUpdate.NetValueInCurrency = 0;
                invoiceToUpdate.TaxValueInCurrency = 0;
                foreach (var invoiceTaxRate in await SaveInvoicePositionsAndGetTaxRates(request, invoiceToUpdate, cancellationToken))
                {
                    await worker.Session.SaveAsync(invoiceTaxRate, cancellationToken);
                    invoiceToUpdate.GrossValueInCurrency += invoiceTaxRate.GrossValueInCurrency;
                    invoiceToUpdate.NetValueInCurrency += invoiceTaxRate.NetValueInCurrency;
                    invoiceToUpdate.TaxValueInCurrency += invoiceTaxRate.TaxValueInCurrency;
                }
                invoiceToUpdate = UpdateSum(invoiceToUpdate);
                await _invoiceRepository.UpdateAsync(invoiceToUpdate, cancellationToken);
                // Attribute values are saved for the same id. `ToFiscalReceipt` and shipping links
                // are not changed on this path.
                await _attributesHelper.SaveAttributesValues(request.InvoiceDto.Attributes, invoiceToUpdate.Id);
                worker.Complete();
                return invoiceToUpdate.Id;
            }
        }

        /// <summary>
        ///     Finding data and setting to invoice
        /// </summary>
        /// <param name="request">Save invoice command</param>
        /// <param name="invoice">Invoice to fill with data</param>
        /// <param name="cancellationToken">Cancelation token</param>
        private async Task<DataModel.Invoices.Invoice> GetInvoiceData(SaveInvoiceCommand request, DataModel.Invoices.Invoice invoice, CancellationToken cancellationToken)
        {
            // Recipient and currency are read from the DTO without a null check, so the DTO must
            // provide them. Receiver and numbering scheme are optional and become null when they
            // are absent.
            invoice.Recipient = await _recipientRepository.LoadAsync(request.InvoiceDto.Recipient.Id, cancellationToken);
            invoice.Receiver = request.InvoiceDto.Receiver != null ? await _recipientRepository.LoadAsync(request.InvoiceDto.Receiver.Id, cancellationToken) : null;
            invoice.Currency = await _currencyRepository.LoadAsync(request.InvoiceDto.Currency.Id, cancellationToken);
            invoice.DocumentNumber = request.InvoiceDto.DocumentNumber != null ?
                await _documentNumberRepository.LoadAsync(request.InvoiceDto.DocumentNumber.Id, cancellationToken) : null;
            // The creator is always set to the requesting user, so on update it replaces whatever
            // creator was stored before.
            invoice.Creator = await _userRepository.LoadAsync(request.User.Id, cancellationToken);
            return invoice;
        }

        /// <summary>
        /// Creates and saves one position per DTO line, then returns one unsaved tax-rate summary
        /// per distinct tax rate. The caller saves these summaries and adds them into the invoice
        /// totals.
        /// </summary>
        private async Task<List<DataModel.Invoices.InvoiceTaxRate>> SaveInvoicePositionsAndGetTaxRates(SaveInvoiceCommand request, DataModel.Invoices.Invoice invoice,
                                                                                                 CancellationToken cancellationToken)
        {
            var invoiceTaxRates = new List<DataModel.Invoices.InvoiceTaxRate>();
            // Positions are saved in `PositionOrder` order, which is also the order of their
            // position events.
            foreach (var invoicePositionDto in request.InvoiceDto.Positions.OrderBy(p => p.PositionOrder))
            {
                var invoicePosition = new DataModel.Invoices.InvoicePosition();
                InvoicePositionMapper.MapToDomain(invoicePositionDto, invoicePosition);
                // Each base-currency amount is the currency amount times the exchange rate, with a
                // missing rate treated as 1. For example, 100 at a rate of 4.5 gives 450, and 100
                // with no rate stays 100.
                invoicePosition.NetUnitPrice = invoicePosition.NetUnitPriceInCurrency * (invoice.ExchangeRate ?? 1);
                invoicePosition.GrossUnitPrice = invoicePosition.GrossUnitPriceInCurrency * (invoice.ExchangeRate ?? 1);
                invoicePosition.NetUnitPriceBeforeDiscount = invoicePosition.NetUnitPriceBeforeDiscountInCurrency * (invoice.ExchangeRate ?? 1);
                invoicePosition.GrossUnitPriceBeforeDiscount = invoicePosition.GrossUnitPriceBeforeDiscountInCurrency * (invoice.ExchangeRate ?? 1);
                invoicePosition.NetValue = invoicePosition.NetValueInCurrency * (invoice.ExchangeRate ?? 1);
                invoicePosition.GrossValue = invoicePosition.GrossValueInCurrency * (invoice.ExchangeRate ?? 1);
                invoicePosition.TaxValue = invoicePosition.TaxValueInCurrency * (invoice.ExchangeRate ?? 1);
                invoicePosition.Invoice = invoice;
                var taxRate = await _taxRateRepository.LoadAsync(invoicePositionDto.TaxRate.Id, cancellationToken);
                invoicePosition.TaxRate = taxRate;
                invoicePosition.MeasurementUnit = await _measurementUnitRepository.LoadAsync(invoicePositionDto.Unit.Id, cancellationToken);
                invoicePosition.Name = invoicePositionDto.ListItem.Name;
                // A Material item is resolved through the material repository's
                // by-reference-or-fail lookup. Any other item type is treated as a service item
                // and resolved by its reference instead.
                if (invoicePositionDto.ListItem.Type == Common.Enums.Invoice.InvoiceListItemType.Material)
                    invoicePosition.Material = await _materialRepository.FindByReferenceOrFailAsync(invoicePositionDto.ListItem.Reference);
                else
                    invoicePosition.ServiceItem = await _serviceItemRepository.FindByReferenceAsync(invoicePositionDto.ListItem.Reference);
                await _invoicePositionRepository.SaveAsync(invoicePosition, cancellationToken);
                // The event label is the invoice number, " - " and the position name. It carries
                // the quantity and the base-currency net unit price.
                await _eventRecorderOld.RegisterEventOccurrence(EventTransactionType.Input, EventType.InvoicePosition, invoice.Number + " - " + invoicePosition.Name,
                                                        invoicePosition.Quantity, null, invoicePosition.NetUnitPrice, null, null, null, invoice.Recipient);
                // Summaries are matched by reference equality on the loaded tax-rate object.
                // Grouping therefore relies on repeated loads of the same id returning the same
                // instance, so that each rate gets only one summary.
                var invoiceTaxRate = invoiceTaxRates.FirstOrDefault(x => x.TaxRate == taxRate);
                if (invoiceTaxRate == null)
                {
                    invoiceTaxRate = new DataModel.Invoices.InvoiceTaxRate() { TaxRate = taxRate, Invoice = invoice };
                    invoiceTaxRates.Add(invoiceTaxRate);
                }
            }

            // Totals are computed once per rate, after all positions exist. For example, three
            // lines at one rate and one line at another give two summaries, each built only from
            // its own lines.
            foreach (var invoTaxRate in invoiceTaxRates)
            {
                // The inputs come from the DTO lines matched by tax-rate id, not from the saved
                // positions. Only the in-currency net and gross unit prices and the quantity feed
                // the calculation.
                var items = request.InvoiceDto.Positions.Where(x => x.TaxRate.Id == invoTaxRate.TaxRate.Id).Select((pos) => new DocumentCountHelper.UnifiedPosition()
                                                                                                                                           {
                                                                                                                                               SingleUnitPrice = pos.NetUnitPriceInCurrency,
                                                                                                                                               SingleUnitPriceBrutto = pos.GrossUnitPriceInCurrency,
                                                                                                                                               Quantity = pos.Quantity
                                                                                                                                           }).ToList();
                // The net, gross and tax sums all use the invoice's document-sum and
                // position-amount calculation types with the rate's value, so they are computed
                // under the same rules.
                invoTaxRate.NetValueInCurrency = DocumentCountHelper.CountNettoDocumentSum(items, invoice.DocumentSumCalculationType,
                                                          invoice.PositionAmountCalculationType, invoTaxRate.TaxRate.Value);
                // Each base-currency summary value is its currency value times the exchange rate,
                // or 1 when the rate is absent, as for positions.
                invoTaxRate.NetValue = invoTaxRate.NetValueInCurrency * (invoice.ExchangeRate ?? 1);
                invoTaxRate.GrossValueInCurrency = DocumentCountHelper.CountGrossDocumentSum(items, invoice.DocumentSumCalculationType,
                                                                                  invoice.PositionAmountCalculationType, invoTaxRate.TaxRate.Value);
                invoTaxRate.GrossValue = invoTaxRate.GrossValueInCurrency * (invoice.ExchangeRate ?? 1);
                invoTaxRate.TaxValueInCurrency = DocumentCountHelper.CountTaxValueDocumentSum(items, invoice.DocumentSumCalculationType,
                                                                                  invoice.PositionAmountCalculationType, invoTaxRate.TaxRate.Value);
                invoTaxRate.TaxValue = invoTaxRate.TaxValueInCurrency * (invoice.ExchangeRate ?? 1);
            }
            return invoiceTaxRates;
        }

        /// <summary>
        /// Derives the header's base-currency totals from its currency totals; it must run after
        /// those totals are final. For example, a net of 200 at a rate of 4 gives 800, and with no
        /// rate it stays 200.
        /// </summary>
        private DataModel.Invoices.Invoice UpdateSum(DataModel.Invoices.Invoice invoice)
        {
            invoice.NetValue = invoice.NetValueInCurrency * (invoice.ExchangeRate ?? 1);
            invoice.GrossValue = invoice.GrossValueInCurrency * (invoice.ExchangeRate ?? 1);
            invoice.TaxValue = invoice.TaxValueInCurrency * (invoice.ExchangeRate ?? 1);
            return invoice;
        }

        #endregion IRequestHandler Members
    }
}
