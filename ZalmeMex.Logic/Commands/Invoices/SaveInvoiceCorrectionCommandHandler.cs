/*
 * Saves an invoice correction document and returns its id, sending prepayment types on as a
 * separate command through the mediator. A document with id 0 is created: it is checked for a
 * duplicate number and given a number from the sequence helper. Positions that were left empty or
 * not changed are dropped before the rest are stored, and its totals are summed from per-tax-rate
 * rows. Any other id updates the stored document: payment and date fields are copied, then all
 * positions and tax-rate rows are deleted and rebuilt from the request, and the totals are
 * recomputed position by position. Both paths run in one unit of work.
 */
using MediatR;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.ServiceItems;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Correction;
using ZalmeMex.Logic.DtoMappings.Materials;
using ZalmeMex.Logic.DtoMappings.ServiceItems;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Repositories.ServiceItems;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.MaterialService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Commands.Invoices
{
	/// <summary>
	/// Handles the save request and returns the id of the correction document that was created or
	/// updated.
	/// </summary>
	public class SaveInvoiceCorrectionCommandHandler : IRequestHandler<SaveInvoiceCorrectionCommand, long>
	{
		/// <summary>
		/// Scopes each save to one unit of work; Complete is called only at the end of each path,
		/// so an exception before it skips the call.
		/// </summary>
		private readonly UnitOfWorkFactory _factory;
		private readonly InvoiceRepository _invoiceRepository;
		/// <summary>
		/// Records a confirmation event for a new document and one event per saved position.
		/// </summary>
		private readonly EventRecorderOld _eventRecorderOld;
		private readonly CorrectionDocumentPositionRepository _correctionDocumentPositionRepository;
		private readonly TaxRateRepository _taxRateRepository;
		private readonly InvoiceTaxRateRepository _invoiceTaxRateRepository;
		/// <summary>
		/// Gives a new document its number and last number in its numbering series.
		/// </summary>
		private readonly SequenceHelper _sequenceHelper;
		private readonly DocumentNumberRepository _documentNumberRepository;
		private readonly UserRepository _userRepository;
		private readonly RecipientRepository _recipientRepository;
		private readonly MaterialRepository _materialRepository;
		private readonly ServiceItemRepository _serviceItemRepository;
		private readonly CorrectionDocumentRepository _correctionDocumentRepository;
		/// <summary>
		/// Used only to pass prepayment corrections on to their own command.
		/// </summary>
		private readonly IMediator _mediator;
		private readonly MeasurementUnitRepository _measurementUnitRepository;
		public SaveInvoiceCorrectionCommandHandler(
			UnitOfWorkFactory factory,
			InvoiceRepository invoiceRepository,
			EventRecorderOld eventRecorderOld,
			CorrectionDocumentPositionRepository correctionDocumentPositionRepository,
			TaxRateRepository taxRateRepository,
			InvoiceTaxRateRepository invoiceTaxRateRepository,
			SequenceHelper sequenceHelper,
			DocumentNumberRepository documentNumberRepository,
			UserRepository userRepository,
			RecipientRepository recipientRepository,
			MaterialRepository materialRepository,
			ServiceItemRepository serviceItemRepository,
			CorrectionDocumentRepository correctionDocumentRepository,
			IMediator mediator,
			MeasurementUnitRepository measurementUnitRepository)
		{
			_factory = factory;
			_invoiceRepository = invoiceRepository;
			_eventRecorderOld = eventRecorderOld;
			_correctionDocumentPositionRepository = correctionDocumentPositionRepository;
			_taxRateRepository = taxRateRepository;
			_invoiceTaxRateRepository = invoiceTaxRateRepository;
			_sequenceHelper = sequenceHelper;
			_documentNumberRepository = documentNumberRepository;
			_userRepository = userRepository;
			_recipientRepository = recipientRepository;
			_materialRepository = materialRepository;
			_serviceItemRepository = serviceItemRepository;
			_correctionDocumentRepository = correctionDocumentRepository;
			_mediator = mediator;
			_measurementUnitRepository = measurementUnitRepository;
		}

		/// <summary>
		/// Chooses between forwarding, creating and updating, and returns the id of the saved
		/// document or the forwarded command's result.
		/// </summary>
		public async Task<long> Handle(SaveInvoiceCorrectionCommand request, CancellationToken cancellationToken)
		{
			// Prepayment and changed-prepayment corrections return here before any unit of work is
			// opened, so none of the logic below applies to them.
			if (request.CorrectionDocumentDto.DocumentType == CorrectionDocumentType.Prepayment || request.CorrectionDocumentDto.DocumentType == CorrectionDocumentType.ChangedPrepayment)
				return await _mediator.Send(new SavePrepaymentCorrectionCommand(request.CorrectionDocumentDto, request.Id), cancellationToken);
			using (var worker = _factory.Create())
			{
				// Both paths use the invoice: its currency and totals for a new document, and its
				// recipient for each recorded event.
				var invoice = await _invoiceRepository.FindByIdAsync(request.CorrectionDocumentDto.Invoice.Id);
				// An id of 0 marks a document that has not been stored yet; any other id takes the
				// update path further down.
				if (request.CorrectionDocumentDto.Id == 0L)
				{
					// A new document may not reuse a number that an existing correction document
					// already holds.
					if (await _correctionDocumentRepository.FindByNumberAsync(request.CorrectionDocumentDto.Number) != null)
						throw new WmsException(string.Format(ErrorMessages.DocumentWithNumber0AlreadyExists, request.CorrectionDocumentDto.Number));
					var correctionDocument = new CorrectionDocument();
					CorrectionDocumentMapper.MapToDomain(request.CorrectionDocumentDto, correctionDocument);
					// The totals start at zero because the in-currency values are added up from
					// the tax-rate rows after the positions are saved.
					correctionDocument.NetValue = 0M;
					correctionDocument.NetValueInCurrency = 0M;
					correctionDocument.GrossValue = 0M;
					correctionDocument.GrossValueInCurrency = 0M;
					correctionDocument.TaxValueInCurrency = 0M;
					correctionDocument.TaxValue = 0M;
					// The creation time is also passed to the sequence helper when the number is
					// assigned.
					correctionDocument.CreateDate = DateTime.Now;
					correctionDocument.Creator = await _userRepository.LoadAsync(request.User.Id, cancellationToken);
					correctionDocument.Invoice = invoice;
					correctionDocument.Currency = invoice.Currency;
					// The numbering series is the one named in the request if present, otherwise
					// the series of type Correction.
					var documentNumber = request.CorrectionDocumentDto.DocumentNumber != null
						? await _documentNumberRepository.GetAsync(request.CorrectionDocumentDto.DocumentNumber.Id, cancellationToken)
						: null;
					if (documentNumber == null)
						documentNumber = await _documentNumberRepository.FindOfTypeAsync(DocumentType.Correction);
					// The helper receives the series from the request, not the resolved one,
					// together with the mapped number and the creation time. It returns the number
					// and last number written to the document below.
					var (number, lastNumber) = await _sequenceHelper.GetAndUpdateLastNumber(request.CorrectionDocumentDto.DocumentNumber, correctionDocument.Number, correctionDocument.CreateDate.Value);
					correctionDocument.DocumentNumber = documentNumber;
					correctionDocument.Number = number;
					correctionDocument.LastNumber = lastNumber;
					// The loop walks over a copy of the list so that positions can be removed from
					// the request list during the loop.
					foreach (var position in request.CorrectionDocumentDto.Positions.ToList())
					{
						// A position with no quantity, no price and no tax rate was left blank and
						// is dropped.
						if (!position.PlannedQuantity.HasValue && !position.NetUnitPriceInCurrency.HasValue && position.TaxRate == null)
						{
							request.CorrectionDocumentDto.Positions.Remove(position);
							continue;
						}
						// A position whose quantity, price and tax rate match their before values
						// is dropped. For example, a quantity of 5 before and after at a price of
						// 10 before and after, with an equal rate, changes nothing. The tax rates
						// are compared with Equals, so the result depends on the DTO's equality.
						if (position.PlannedQuantity == position.QuantityBefore
							&& position.NetUnitPriceInCurrency == position.NetUnitPriceBeforeInCurrency
							&& Equals(position.TaxRate, position.TaxRateBefore))
							request.CorrectionDocumentDto.Positions.Remove(position);
					}
					// After filtering, at least one changed position must remain, which gives a
					// clearer message than the emptiness check in SavePositions.
					if (!request.CorrectionDocumentDto.Positions.Any())
						throw new WmsException(ErrorMessages.No_item_has_been_modified);
					// The before totals come from the invoice, and a missing net or gross value
					// becomes 0.
					correctionDocument.GrossValueBefore = invoice.GrossValue.GetValueOrDefault();
					correctionDocument.GrossValueBeforeInCurrency = invoice.GrossValueInCurrency;
					correctionDocument.NetValueBefore = invoice.NetValue.GetValueOrDefault();
					correctionDocument.NetValueBeforeInCurrency = invoice.NetValueInCurrency;
					// A new correction always starts with nothing paid, whatever the request
					// holds.
					correctionDocument.AmountPaid = 0M;
					correctionDocument.Recipient = await _recipientRepository.FindByIdAsync(request.CorrectionDocumentDto.Recipient.Id, true, cancellationToken);
					// The receiver is optional and stays unset when the request has none.
					if (request.CorrectionDocumentDto.Receiver != null)
						correctionDocument.Receiver = await _recipientRepository.FindByIdAsync(request.CorrectionDocumentDto.Receiver.Id, true, cancellationToken);
					// The document is saved first, and the positions and tax-rate rows created
					// next reference it.
					await worker.Session.SaveAsync(correctionDocument, cancellationToken);
					await _eventRecorderOld.RegisterEventOccurrence(EventTransactionType.FinancialAndRealizableInput, EventType.DocumentConfirmed, request.CorrectionDocumentDto.Number, null, null, null, null, null, null, invoice.Recipient, null, null, null);
					await SavePositions(request, correctionDocument, cancellationToken, invoice);
					// The in-currency totals are the sums of the per-rate differences. For
					// example, rows with net values of 100 and -20 give a net value of 80.
					foreach (var invoiceTaxRate in await SaveTaxRates(request, correctionDocument, cancellationToken))
					{
						correctionDocument.GrossValueInCurrency += invoiceTaxRate.GrossValueInCurrency;
						correctionDocument.NetValueInCurrency += invoiceTaxRate.NetValueInCurrency;
						correctionDocument.TaxValueInCurrency += invoiceTaxRate.TaxValueInCurrency;
					}
					// The base-currency totals are derived from the in-currency sums using the
					// document's exchange rate.
					correctionDocument = UpdateSum(correctionDocument);
					await _correctionDocumentRepository.UpdateAsync(correctionDocument, cancellationToken);
					invoice.IsCorrected = true;
					await _invoiceRepository.UpdateAsync(invoice, cancellationToken);
					// When the request names an earlier correction document, that document is
					// linked to this new one.
					if (request.CorrectionDocumentDto.InvoiceCorrection != null)
					{
						var correctedDocument = await _correctionDocumentRepository.FindByIdAsync(request.CorrectionDocumentDto.InvoiceCorrection.Id, false, false, false, false, false);
						correctedDocument.CorrectionInvoice = correctionDocument;
						await _correctionDocumentRepository.UpdateAsync(correctedDocument, cancellationToken);
					}
					worker.Complete();
					// The id is read after the save in the same unit of work.
					return correctionDocument.Id;
				}
				// On update, only the payment, date and comment fields are taken from the request.
				// The number, recipient, currency and before totals stay as stored.
				var existingDocument = await _correctionDocumentRepository.FindByIdAsync(request.CorrectionDocumentDto.Id, false, false, false, false, false);
				existingDocument.PaymentTime = request.CorrectionDocumentDto.PaymentTime;
				existingDocument.AmountPaid = request.CorrectionDocumentDto.AmountPaid;
				existingDocument.PaymentWay = request.CorrectionDocumentDto.PaymentWay;
				existingDocument.ClosureDate = request.CorrectionDocumentDto.ClosureDate;
				existingDocument.ServiceTime = request.CorrectionDocumentDto.ServiceTime;
				existingDocument.UserComment = request.CorrectionDocumentDto.UserComment;
				existingDocument.IssueDate = request.CorrectionDocumentDto.IssueDate;
				// All stored positions and tax-rate rows of the document are deleted, so the
				// rebuild below replaces them completely.
				foreach (CorrectionDocumentPosition position in existingDocument.Positions)
				{
					await _correctionDocumentPositionRepository.DeleteAsync(position, cancellationToken);
				}
				var taxRates = await _invoiceTaxRateRepository.FindByCorrectionIdAsync(existingDocument.Id);
				foreach (var taxRate in taxRates)
				{
					await _invoiceTaxRateRepository.DeleteAsync(taxRate, cancellationToken);
				}
				// Unlike the create path, the request's positions are not filtered here, so
				// unchanged positions are stored again. An empty list still makes SavePositions
				// throw.
				await SavePositions(request, existingDocument, cancellationToken, invoice);
				// Only the tax value comes from the tax-rate rows. Its base-currency value uses
				// the request's exchange rate.
				existingDocument.TaxValueInCurrency = (await SaveTaxRates(request, existingDocument, cancellationToken)).Sum(x => x.TaxValueInCurrency);
				existingDocument.TaxValue = existingDocument.TaxValueInCurrency * request.CorrectionDocumentDto.CurrencyExchangeRate;
				// Net and gross totals are reset and rebuilt from the positions in the loop below,
				// not from the tax-rate rows.
				existingDocument.GrossValueInCurrency = 0M;
				existingDocument.GrossValue = 0M;
				existingDocument.NetValueInCurrency = 0M;
				existingDocument.NetValue = 0M;
				// This loop changes the request's position DTOs, setting the quantity and
				// base-currency price it then uses.
				foreach (var position in request.CorrectionDocumentDto.Positions)
				{
					position.Quantity = position.PlannedQuantity;
					if (position.TaxRateBefore is null)
					{
						// A position without an earlier rate gets a zero rate, so the before terms
						// of the gross sums can be computed.
						position.TaxRateBefore = new ZalmeMex.ServiceInterfaces.Common.TaxRateDto { Value = Decimal.Zero, Id = 0L };
					}
					position.NetUnitPrice = position.NetUnitPriceInCurrency * request.CorrectionDocumentDto.CurrencyExchangeRate;
					// Each position adds its after value minus its before value. For example, 4 ×
					// 10 after and 5 × 10 before add -10.
					existingDocument.NetValue += position.Quantity * position.NetUnitPrice
						- position.QuantityBefore * position.NetUnitPriceBefore;
					existingDocument.NetValueInCurrency += position.Quantity * position.NetUnitPriceInCurrency
						- position.QuantityBefore * position.NetUnitPriceBeforeInCurrency;
					// Gross is computed as net times the rate value plus net, so the formula
					// treats the rate value as a fraction. With a rate of 0.23, 4 × 10 after gives
					// 49.2 and 5 × 10 before gives 61.5, adding -12.3.
					existingDocument.GrossValue += position.Quantity * position.NetUnitPrice * position.TaxRate.Value + position.Quantity * position.NetUnitPrice
						- (position.QuantityBefore * position.NetUnitPriceBefore * position.TaxRateBefore.Value + position.QuantityBefore * position.NetUnitPriceBefore);
					existingDocument.GrossValueInCurrency += position.Quantity * position.NetUnitPriceInCurrency * position.TaxRate.Value + position.Quantity * position.NetUnitPriceInCurrency
						- (position.QuantityBefore * position.NetUnitPriceBeforeInCurrency * position.TaxRateBefore.Value + position.QuantityBefore * position.NetUnitPriceBeforeInCurrency);
				}
				await _correctionDocumentRepository.UpdateAsync(existingDocument, cancellationToken);
				worker.Complete();
				return existingDocument.Id;
			}
		}

		/// <summary>
		/// Creates one new position entity for each DTO position, in id order, and resolves its
		/// material or service item, tax rates and unit. It saves the entity and records an event
		/// for it. Throws when the request has no positions.
		/// </summary>
		private async Task SavePositions(SaveInvoiceCorrectionCommand request, CorrectionDocument document, CancellationToken cancellationToken, Invoice invoice)
		{
			if (!request.CorrectionDocumentDto.Positions.Any())
				throw new WmsException(ErrorMessages.The_document_has_no_positions);
			foreach (var correctionPositionDto in request.CorrectionDocumentDto.Positions.OrderBy(p => p.Id))
			{
				var correctionPosition = new CorrectionDocumentPosition();
				// Placeholders are set before the mapper runs. The tax rate and unit are replaced
				// by loaded entities below, and the before rate is either replaced or cleared.
				correctionPosition.TaxRate = new TaxRate();
				correctionPosition.TaxRateBefore = new TaxRate();
				correctionPosition.MeasurementUnit = new MeasurementUnit();
				CorrectionDocumentPositionMapper.MapToDomain(correctionPositionDto, correctionPosition);
				if (correctionPositionDto.Material != null)
				{
					correctionPosition.Material = await _materialRepository.FindByIdAsync(correctionPositionDto.Material.Id, cancellationToken);
				}
				if (correctionPositionDto.ServiceItem != null)
				{
					correctionPosition.ServiceItem = await _serviceItemRepository.FindByIdAsync(correctionPositionDto.ServiceItem.Id);
				}

				correctionPosition.PlannedQuantity = correctionPositionDto.PlannedQuantity;
				correctionPosition.Quantity = correctionPositionDto.PlannedQuantity;
				// The base-currency price is the mapped in-currency price times the document's
				// exchange rate; for example, 10 at a rate of 4.5 gives 45.
				correctionPosition.NetUnitPrice = correctionPosition.NetUnitPriceInCurrency * document.CurrencyExchangeRate;
				// The before rate is loaded only for a positive id; a missing before rate makes
				// the condition false.
				if (correctionPositionDto.TaxRateBefore?.Id > 0L)
				{
					correctionPosition.TaxRateBefore = await _taxRateRepository.LoadAsync(correctionPositionDto.TaxRateBefore.Id, cancellationToken);
				}
				correctionPosition.TaxRate = await _taxRateRepository.LoadAsync(correctionPositionDto.TaxRate.Id, cancellationToken);
				correctionPosition.MeasurementUnit = await _measurementUnitRepository.LoadAsync(correctionPositionDto.MeasurementUnit.Id, cancellationToken);
				correctionPosition.CorrectionDocument = document;
				// A position that names neither a material nor a service item is a new line item.
				// It has no before rate, and its item is looked up by the list item's reference: a
				// Material type gives a material, and any other type gives a service item.
				if (correctionPositionDto.Material == null && correctionPositionDto.ServiceItem == null)
				{
					correctionPosition.TaxRateBefore = null;
					if (correctionPositionDto.ListItem.Type == InvoiceListItemType.Material)
					{
						var material = await _materialRepository.FindByReferenceAsync(correctionPositionDto.ListItem.Reference, cancellationToken);
						// The DTO is filled too, so the event text below can read the item's name.
						correctionPositionDto.Material = MaterialMapper.MapToDto(material, new MaterialFilterDto());
						correctionPosition.Material = material;
					}
					else
					{
						ServiceItem serviceItem = await _serviceItemRepository.FindByReferenceAsync(correctionPositionDto.ListItem.Reference);
						correctionPositionDto.ServiceItem = ServiceItemMapper.MapToDto(serviceItem);
						correctionPosition.ServiceItem = serviceItem;
					}
				}
				// A before rate that is still the id-0 placeholder is stored as null, so only real
				// rates are saved.
				if (correctionPosition.TaxRateBefore == null || correctionPosition.TaxRateBefore.Id == 0L)
					correctionPosition.TaxRateBefore = null;
				await _correctionDocumentPositionRepository.SaveAsync(correctionPosition, cancellationToken);
				// The event text is the document number joined to the material name, or else the
				// service item name. The quantity and price are taken from the DTO, not from the
				// entity.
				await _eventRecorderOld.RegisterEventOccurrence(EventTransactionType.FinancialAndRealizableInput, EventType.CorrectionDocumentPositionCorrection, request.CorrectionDocumentDto.Number + " - " + (correctionPositionDto.Material != null ? correctionPositionDto.Material.Name : correctionPositionDto.ServiceItem.Name), correctionPositionDto.Quantity, null, correctionPositionDto.NetUnitPrice, null, null, null,
					invoice.Recipient, null, null, null);
			}
		}

		/// <summary>
		/// Builds one tax-rate row for each distinct rate that any position has as its current or
		/// earlier rate. It fills each row with the in-currency change caused by the positions and
		/// converts the values to base currency. It saves the rows and returns them for the caller
		/// to total.
		/// </summary>
		private async Task<IList<InvoiceTaxRate>> SaveTaxRates(
			SaveInvoiceCorrectionCommand request,
			CorrectionDocument document,
			CancellationToken cancellationToken)
		{
			// Distinct here relies on the tax rate DTO's equality, and the ids are looked up one
			// by one below.
			var currentTaxRates = request.CorrectionDocumentDto.Positions.Select(x => x.TaxRate).Distinct().ToList();
			var previousTaxRates = request.CorrectionDocumentDto.Positions.Where(x => x.TaxRateBefore != null).Select(x => x.TaxRateBefore).Distinct().ToList();
			var allTaxRates = currentTaxRates.Concat(previousTaxRates).Distinct().ToList();
			var taxRates = new List<InvoiceTaxRate>();
			foreach (var taxRateDto in allTaxRates)
			{
				// A rate the repository does not find gets no row.
				var dataModelTaxRate = await _taxRateRepository.GetAsync(taxRateDto.Id, cancellationToken);
				if (dataModelTaxRate != null)
				{
					var invoiceTaxRate = new InvoiceTaxRate() {
						NetValue = Decimal.Zero,
						NetValueInCurrency = Decimal.Zero,
						TaxValue = Decimal.Zero,
						TaxValueInCurrency = Decimal.Zero,
						GrossValue = Decimal.Zero,
						GrossValueInCurrency = Decimal.Zero,
						TaxRate = dataModelTaxRate,
						CorrectionDocument = document
					};
					taxRates.Add(invoiceTaxRate);
				}
			}
			// For each row, positions at this current rate fall into three groups: new ones, ones
			// whose rate did not change, and ones moved here from another rate.
			foreach (var item in taxRates)
			{
				// New positions have no earlier rate, so their full after amounts are added to
				// this rate's row.
				var newPositions = request.CorrectionDocumentDto.Positions
					.Where(x => x.TaxRate.Id == item.TaxRate.Id && x.TaxRateBefore == null)
					.Select(pos => new DocumentCountHelper.UnifiedPosition() {
						SingleUnitPrice = pos.NetUnitPriceInCurrency.Value,
						SingleUnitPriceBrutto = pos.GrossUnitPriceInCurrency,
						Quantity = pos.PlannedQuantity.Value
					}).ToList();
				if (newPositions.Any())
				{
					item.NetValueInCurrency += DocumentCountHelper.CountNettoDocumentSum(newPositions, request.CorrectionDocumentDto.DocumentSumCalculationType, request.CorrectionDocumentDto.PositionAmountCalculationType, item.TaxRate.Value);
					item.NetValue += item.NetValueInCurrency * request.CorrectionDocumentDto.CurrencyExchangeRate;
					item.GrossValueInCurrency += DocumentCountHelper.CountGrossDocumentSum(newPositions, request.CorrectionDocumentDto.DocumentSumCalculationType, request.CorrectionDocumentDto.PositionAmountCalculationType, item.TaxRate.Value);
					item.GrossValue += item.GrossValueInCurrency * request.CorrectionDocumentDto.CurrencyExchangeRate;
					item.TaxValueInCurrency += DocumentCountHelper.CountTaxValueDocumentSum(newPositions, request.CorrectionDocumentDto.DocumentSumCalculationType, request.CorrectionDocumentDto.PositionAmountCalculationType, item.TaxRate.Value);
				}
				// For positions that kept this rate, the row gets the after sum minus the before
				// sum. For example, 4 × 10 after and 5 × 10 before change the net value by -10.
				var sameRatePositions = request.CorrectionDocumentDto.Positions
					.Where(x => x.TaxRate.Id == item.TaxRate.Id && x.TaxRateBefore?.Id == item.TaxRate.Id)
					.ToList();
				if (sameRatePositions.Any())
				{
					var positionsBefore = sameRatePositions.Select(pos => new DocumentCountHelper.UnifiedPosition() {
						SingleUnitPrice = pos.NetUnitPriceBeforeInCurrency,
						SingleUnitPriceBrutto = pos.GrossUnitPriceInCurrencyBefore,
						Quantity = pos.QuantityBefore
					}).ToList();
					var positionsAfter = sameRatePositions.Select(pos => new DocumentCountHelper.UnifiedPosition() {
						SingleUnitPrice = pos.NetUnitPriceInCurrency.GetValueOrDefault(),
						SingleUnitPriceBrutto = pos.GrossUnitPriceInCurrency,
						Quantity = pos.PlannedQuantity.GetValueOrDefault()
					}).ToList();
					item.NetValueInCurrency += DocumentCountHelper.CountNettoDocumentSum(positionsAfter, request.CorrectionDocumentDto.DocumentSumCalculationType, request.CorrectionDocumentDto.PositionAmountCalculationType, item.TaxRate.Value) - DocumentCountHelper.CountNettoDocumentSum(positionsBefore, request.CorrectionDocumentDto.DocumentSumCalculationType, request.CorrectionDocumentDto.PositionAmountCalculationType, item.TaxRate.Value);
					item.GrossValueInCurrency += DocumentCountHelper.CountGrossDocumentSum(positionsAfter, request.CorrectionDocumentDto.DocumentSumCalculationType, request.CorrectionDocumentDto.PositionAmountCalculationType, item.TaxRate.Value) - DocumentCountHelper.CountGrossDocumentSum(positionsBefore, request.CorrectionDocumentDto.DocumentSumCalculationType, request.CorrectionDocumentDto.PositionAmountCalculationType, item.TaxRate.Value);
					item.TaxValueInCurrency += DocumentCountHelper.CountTaxValueDocumentSum(positionsAfter, request.CorrectionDocumentDto.DocumentSumCalculationType, request.CorrectionDocumentDto.PositionAmountCalculationType, item.TaxRate.Value) - DocumentCountHelper.CountTaxValueDocumentSum(positionsBefore, request.CorrectionDocumentDto.DocumentSumCalculationType, request.CorrectionDocumentDto.PositionAmountCalculationType, item.TaxRate.Value);
				}
				// Positions moved to this rate add their full after amounts here. Their before
				// amounts are removed from the earlier rate's row in the loop below.
				var changedRatePositions = request.CorrectionDocumentDto.Positions
					.Where(x => x.TaxRate.Id == item.TaxRate.Id && x.TaxRateBefore != null && x.TaxRateBefore.Id != item.TaxRate.Id)
					.Select(pos => new DocumentCountHelper.UnifiedPosition() {
						SingleUnitPrice = pos.NetUnitPriceInCurrency.GetValueOrDefault(),
						SingleUnitPriceBrutto = pos.GrossUnitPriceInCurrency,
						Quantity = pos.PlannedQuantity.GetValueOrDefault()
					}).ToList();
				if (changedRatePositions.Any())
				{
					item.NetValueInCurrency += DocumentCountHelper.CountNettoDocumentSum(changedRatePositions, request.CorrectionDocumentDto.DocumentSumCalculationType, request.CorrectionDocumentDto.PositionAmountCalculationType, item.TaxRate.Value);
					item.GrossValueInCurrency += DocumentCountHelper.CountGrossDocumentSum(changedRatePositions, request.CorrectionDocumentDto.DocumentSumCalculationType, request.CorrectionDocumentDto.PositionAmountCalculationType, item.TaxRate.Value);
					item.TaxValueInCurrency += DocumentCountHelper.CountTaxValueDocumentSum(changedRatePositions, request.CorrectionDocumentDto.DocumentSumCalculationType, request.CorrectionDocumentDto.PositionAmountCalculationType, item.TaxRate.Value);
				}
				// Positions that moved to this rate are grouped by their earlier rate. Each
				// group's before amounts are taken off its own earlier rate's row.
				foreach (var positionsOfRateBefore in request.CorrectionDocumentDto.Positions
					.Where(x => x.TaxRate.Id == item.TaxRate.Id && x.TaxRateBefore != null && x.TaxRateBefore.Id != item.TaxRate.Id)
					.GroupBy(x => x.TaxRateBefore.Id).ToList())
				{
					// The first position of the group supplies the earlier rate, whose value is
					// used to compute the before sums.
					ZalmeMex.ServiceInterfaces.Common.TaxRateDto taxRateBefore = positionsOfRateBefore.First().TaxRateBefore;
					var positionsBeforeForRate = positionsOfRateBefore
						.Select(pos => new DocumentCountHelper.UnifiedPosition() {
							SingleUnitPrice = pos.NetUnitPriceBeforeInCurrency,
							SingleUnitPriceBrutto = pos.GrossUnitPriceInCurrencyBefore,
							Quantity = pos.QuantityBefore
						}).ToList();
					// The earlier rate's row is looked up among the rows built above. For example,
					// 2 × 50 moved from another rate takes 100 off that rate's net value, while
					// its after amount was added to this row.
					taxRates.FirstOrDefault(x => x.TaxRate.Id == taxRateBefore.Id).NetValueInCurrency -= DocumentCountHelper.CountNettoDocumentSum(positionsBeforeForRate, request.CorrectionDocumentDto.DocumentSumCalculationType, request.CorrectionDocumentDto.PositionAmountCalculationType, taxRateBefore.Value);
					taxRates.FirstOrDefault(x => x.TaxRate.Id == taxRateBefore.Id).GrossValueInCurrency -= DocumentCountHelper.CountGrossDocumentSum(positionsBeforeForRate, request.CorrectionDocumentDto.DocumentSumCalculationType, request.CorrectionDocumentDto.PositionAmountCalculationType, taxRateBefore.Value);
					taxRates.FirstOrDefault(x => x.TaxRate.Id == taxRateBefore.Id).TaxValueInCurrency -= DocumentCountHelper.CountTaxValueDocumentSum(positionsBeforeForRate, request.CorrectionDocumentDto.DocumentSumCalculationType, request.CorrectionDocumentDto.PositionAmountCalculationType, taxRateBefore.Value);
				}
			}
			// The base-currency values are set from the in-currency values times the request's
			// exchange rate, replacing any values added earlier, and then each row is saved.
			foreach (var invoiceTaxRate in taxRates)
			{
				invoiceTaxRate.TaxValue = invoiceTaxRate.TaxValueInCurrency * request.CorrectionDocumentDto.CurrencyExchangeRate;
				invoiceTaxRate.GrossValue = invoiceTaxRate.GrossValueInCurrency * request.CorrectionDocumentDto.CurrencyExchangeRate;
				invoiceTaxRate.NetValue = invoiceTaxRate.NetValueInCurrency * request.CorrectionDocumentDto.CurrencyExchangeRate;
				await _invoiceTaxRateRepository.SaveAsync(invoiceTaxRate, cancellationToken);
			}
			return taxRates;
		}

		/// <summary>
		/// Converts the document's in-currency totals to base currency with the document's own
		/// exchange rate, and returns the same instance.
		/// </summary>
		private CorrectionDocument UpdateSum(CorrectionDocument correctionDocument)
		{
			correctionDocument.TaxValue = correctionDocument.TaxValueInCurrency * correctionDocument.CurrencyExchangeRate;
			correctionDocument.GrossValue = correctionDocument.GrossValueInCurrency * correctionDocument.CurrencyExchangeRate;
			correctionDocument.NetValue = correctionDocument.NetValueInCurrency * correctionDocument.CurrencyExchangeRate;
			return correctionDocument;
		}
	}
}
