/*
 * Creates or updates a purchase document from a MediatR command and returns the document's Id; an
 * Id of zero means create. Validate runs first, outside the unit of work, and everything after it
 * runs inside one worker that is completed only when every step succeeds. Both paths follow the
 * same order. The DTO is mapped onto the entity, MapPurchaseDocument computes document totals and
 * loads the referenced entities, and SavePositionsAndGetTaxRates builds the positions and
 * per-tax-rate summaries that the handler then saves through the worker's session. Positions and
 * tax summaries are always rebuilt from the DTO; on edit the existing ones are deleted first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Context;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Common.Enums.Purchase;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Purchase;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Purchase;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Purchase;
using ZalmeMex.Logic.Repositories.ServiceItems;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.PurchaseService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;

namespace ZalmeMex.Logic.Commands.Purchase
{
    /// <summary>
    /// Dependencies are injected and held read-only, and no per-request data is kept in fields, so
    /// request data moves only through method parameters.
    /// </summary>
    public class SavePurchaseDocumentCommandHandler : IRequestHandler<SavePurchaseDocumentCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly CurrencyRepository _currencyRepository;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly UserRepository _userRepository;
        /// <summary>
        /// Records audit events for document add or edit and for every position added or removed,
        /// keyed by the DTO number and the supplier.
        /// </summary>
        private readonly EventRecorderOld _eventRecorderOld;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly MeasurementUnitRepository _measurementUnitRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly ServiceItemRepository _serviceItemRepository;
        /// <summary>
        /// Used only on the create path, after the document is stored, to reconcile the document
        /// numbering with the number the user entered.
        /// </summary>
        private readonly SequenceHelper _sequenceHelper;
        private readonly SupplierRepository _supplierRepository;
        private readonly PurchaseDocumentRepository _purchaseDocumentRepository;
        private readonly PurchaseDocumentPositionRepository _purchaseDocumentPositionRepository;
        private readonly ExpenseTypeRepository _expenseTypeRepository;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;

        public SavePurchaseDocumentCommandHandler(UnitOfWorkFactory factory, CurrencyRepository currencyRepository, DocumentNumberRepository documentNumberRepository, UserRepository userRepository, EventRecorderOld eventRecorderOld, TaxRateRepository taxRateRepository, MeasurementUnitRepository measurementUnitRepository, MaterialRepository materialRepository, ServiceItemRepository serviceItemRepository, SequenceHelper sequenceHelper, SupplierRepository supplierRepository, PurchaseDocumentRepository purchaseDocumentRepository, PurchaseDocumentPositionRepository purchaseDocumentPositionRepository, ExpenseTypeRepository expenseTypeRepository, DeliveryDocumentRepository deliveryDocumentRepository)
        {
            _factory = factory;
            _currencyRepository = currencyRepository;
            _documentNumberRepository = documentNumberRepository;
            _userRepository = userRepository;
            _eventRecorderOld = eventRecorderOld;
            _taxRateRepository = taxRateRepository;
            _measurementUnitRepository = measurementUnitRepository;
            _materialRepository = materialRepository;
            _serviceItemRepository = serviceItemRepository;
            _sequenceHelper = sequenceHelper;
            _supplierRepository = supplierRepository;
            _purchaseDocumentRepository = purchaseDocumentRepository;
            _purchaseDocumentPositionRepository = purchaseDocumentPositionRepository;
            _expenseTypeRepository = expenseTypeRepository;
            _deliveryDocumentRepository = deliveryDocumentRepository;
        }

        /// <summary>
        /// Handle branches on request.Id: zero builds a new entity, and any other value loads the
        /// stored one and replaces its contents.
        /// </summary>
        public async Task<long> Handle(SavePurchaseDocumentCommand request, CancellationToken cancellationToken)
        {
            // Invalid input throws a WmsException here, before a unit of work is opened, so a
            // rejected request never touches the database.
            Validate(request.Dto);
            PurchaseDocument purchaseDocument;

            using (var worker = _factory.Create())
            {
                if (request.Id == 0)
                {
                    purchaseDocument = new PurchaseDocument();

                    // The mapper copies the DTO's own fields; MapPurchaseDocument then overwrites
                    // the totals and swaps the DTO references for loaded entities.
                    PurchaseDocumentMapper.MapToDomain(request.Dto, purchaseDocument);

                    purchaseDocument = await MapPurchaseDocument(request, purchaseDocument, cancellationToken);

                    // For a correction, the original document is loaded, flagged IsCorrected and
                    // persisted in the same unit of work, and the correction starts with nothing
                    // paid.
                    if (request.Dto.CorrectionTo != null)
                    {
                        purchaseDocument.CorrectionTo = await _purchaseDocumentRepository.LoadAsync(request.Dto.CorrectionTo.Id,
                                                                                       cancellationToken);
                        purchaseDocument.AmountPaid = 0;
                        purchaseDocument.CorrectionTo.IsCorrected = true;
                        await _purchaseDocumentRepository.UpdateAsync(purchaseDocument.CorrectionTo, cancellationToken);
                    }

                    // The document is saved before its positions and tax summaries, because both
                    // point back to it.
                    await _purchaseDocumentRepository.SaveAsync(purchaseDocument, cancellationToken);

                    await _eventRecorderOld.RegisterEventOccurrence(EventTransactionType.PurchaseDocumentIncome, EventType.Add, request.Dto.Number, supplier: purchaseDocument.Supplier);

                    // Every new document, correction or not, is stored with AmountPaid set to
                    // zero.
                    purchaseDocument.AmountPaid = 0;

                    // For a correction, each tax summary has its Id reset to zero before it is
                    // saved, so it is stored as a new row.
                    foreach (var taxRate in await SavePositionsAndGetTaxRates(request, purchaseDocument, cancellationToken))
                    {
                        if (request.Dto.CorrectionTo != null)
                        {
                            taxRate.Id = 0;
                        }
                        await worker.Session.SaveAsync(taxRate, cancellationToken);
                    }

                    // The document is written again after its positions and tax summaries are
                    // stored.
                    await _purchaseDocumentRepository.UpdateAsync(purchaseDocument, cancellationToken);
                    // Passes the document numbering and the entered number to the sequence helper,
                    // which decides whether the sequence changes.
                    await _sequenceHelper.UpdateSequenceIfOtherThenAsync(purchaseDocument.DocumentNumber,
                                                                         request.Dto.Number);

                    // update link between delivery documents and the purchase document based on delivery document numbers entered here
                    if (purchaseDocument.DeliveryOrderNumber != null)
                    {
                        // Numbers are split on single spaces. For example, "D1 D2" gives two
                        // lookups, while "D1  D2" also yields an empty string between them, which
                        // is looked up as well.
                        var deliveryDocNumbers = purchaseDocument.DeliveryOrderNumber.Split(' ');
                        foreach (var deliveryDocNumber in deliveryDocNumbers)
                        {
                            var deliveryDocumentWithNumber = await _deliveryDocumentRepository.FindByNumberAsync(deliveryDocNumber);
                            // Numbers with no matching delivery document are ignored. A match is
                            // relinked to this document even if it already pointed at another one.
                            if (deliveryDocumentWithNumber != null)
                            {
                                deliveryDocumentWithNumber.PurchaseDocument = purchaseDocument;
                                await _deliveryDocumentRepository.UpdateAsync(deliveryDocumentWithNumber,
                                                                              cancellationToken);
                            }
                        }
                    }
                }
                else
                {
                    // Edit path: the stored document is loaded and its fields are overwritten from
                    // the DTO.
                    purchaseDocument = await _purchaseDocumentRepository.GetAsync(request.Id, cancellationToken);

                    PurchaseDocumentMapper.MapToDomain(request.Dto, purchaseDocument);

                    purchaseDocument = await MapPurchaseDocument(request, purchaseDocument, cancellationToken);

                    await _purchaseDocumentRepository.UpdateAsync(purchaseDocument, cancellationToken);

                    // The edit event is recorded before the positions are replaced, so it precedes
                    // the remove and add position events in the log.
                    await _eventRecorderOld.RegisterEventOccurrence(EventTransactionType.PurchaseDocumentIncome, EventType.Edit, request.Dto.Number, supplier: purchaseDocument.Supplier);

                    // The old tax summaries are deleted, because new ones are computed from the
                    // DTO positions below.
                    foreach (var taxRate in purchaseDocument.TaxRates)
                    {
                        await worker.Session.DeleteAsync(taxRate, cancellationToken);
                    }

                    // Each existing position is logged as removed and then deleted, so even an
                    // unchanged line appears in the event log as a removal followed by an
                    // addition.
                    foreach (var position in purchaseDocument.Positions)
                    {
                        await _eventRecorderOld.RegisterEventOccurrence(EventTransactionType.PurchaseDocumentIncome, EventType.RemovePosition, request.Dto.Number + " - " + position.Name, position.Quantity, unitPrice: position.NetUnitPrice, supplier: purchaseDocument.Supplier);
                        await _purchaseDocumentPositionRepository.DeleteAsync(position, cancellationToken);
                    }

                    // Unlike the correction case on create, these tax summaries are saved without
                    // any Id reset.
                    foreach (var taxRate in await SavePositionsAndGetTaxRates(request, purchaseDocument, cancellationToken))
                    {
                        await worker.Session.SaveAsync(taxRate, cancellationToken);
                    }

                    await _purchaseDocumentRepository.UpdateAsync(purchaseDocument, cancellationToken);
                }

                // Complete is called only after every step has succeeded; an exception skips it
                // before the worker is disposed.
                worker.Complete();
            }
            // For a new document, the Id comes from the save performed inside the unit of work.
            return purchaseDocument.Id;
        }

        /// <summary>
        /// Computes the document-level totals in the document currency and in converted values, and
        /// replaces the DTO references with entities loaded by Id.
        /// </summary>
        private async Task<PurchaseDocument> MapPurchaseDocument(SavePurchaseDocumentCommand request,
                                                                 PurchaseDocument purchase,
                                                                 CancellationToken cancellationToken)
        {
            // PaymentWayDetails is kept only when the payment way is Other; any other choice
            // clears it.
            if (purchase.PaymentWay != PaymentWay.Other)
            {
                purchase.PaymentWayDetails = null;
            }

            purchase.NetValueInCurrency = purchase.TaxValueInCurrency = purchase.GrossValueInCurrency = 0;

            // Positions are reduced to quantity, net and gross unit price, and tax rate value.
            // TaxRate.Value is safe to read because Validate rejected any position without a tax
            // rate.
            var dtos = request.Dto.Positions.Select(x => new DocumentCountHelper.UnifiedPositionTax
                                                        {
                                                            Quantity = x.Quantity, 
                                                            SingleUnitPriceBrutto = x.GrossUnitPriceInCurrency,
                                                            SingleUnitPrice = x.NetUnitPriceInCurrency,
                                                            TaxRateValue = x.TaxRate.Value
                                                        }).ToList();

            // All three totals come from the same position list, using the DTO's document-sum and
            // position-amount calculation types, so changing either type changes every total.
            purchase.NetValueInCurrency =
                DocumentCountHelper.CountNetDocumentSumAll(dtos, request.Dto.DocumentSumCalculationType, request.Dto.PositionAmountCalculationType);

            purchase.GrossValueInCurrency =
                DocumentCountHelper.CountGrossDocumentSumAll(dtos, request.Dto.DocumentSumCalculationType, request.Dto.PositionAmountCalculationType);

            purchase.TaxValueInCurrency =
                DocumentCountHelper.CountTaxValueDocumentSumAll(dtos, request.Dto.DocumentSumCalculationType, request.Dto.PositionAmountCalculationType);

            // The creator comes from the requesting user, not from the DTO.
            purchase.Creator = await _userRepository.LoadAsync(request.User.Id, cancellationToken);
            purchase.Supplier = await _supplierRepository.LoadAsync(request.Dto.Supplier.Id, cancellationToken);
            purchase.Currency = await _currencyRepository.LoadAsync(request.Dto.Currency.Id, cancellationToken);
            // DocumentNumber, ExpenseType and DeliveryDocument are optional and set to null when
            // the DTO omits them, while Supplier and Currency are loaded unconditionally.
            purchase.DocumentNumber = request.Dto.DocumentNumber != null ? await _documentNumberRepository.LoadAsync(request.Dto.DocumentNumber.Id, cancellationToken) : null;
            purchase.Creator = await _userRepository.LoadAsync(request.User.Id, cancellationToken);

            // Converted values are the currency values multiplied by ExchangeRate, or by 1 when no
            // rate is set. For example, a net total of 100.00 at a rate of 4.25 gives 425.00.
            purchase.NetValue = purchase.NetValueInCurrency * (purchase.ExchangeRate ?? 1);
            purchase.GrossValue = purchase.GrossValueInCurrency * (purchase.ExchangeRate ?? 1);
            purchase.TaxValue = purchase.TaxValueInCurrency * (purchase.ExchangeRate ?? 1);
            purchase.ExpenseType = request.Dto.ExpenseType != null ? await _expenseTypeRepository.LoadAsync(request.Dto.ExpenseType.Id, cancellationToken) : null; 
            purchase.DeliveryDocument = request.Dto.DeliveryDocument != null ? await _deliveryDocumentRepository.LoadAsync(request.Dto.DeliveryDocument.Id, cancellationToken) : null;

            return purchase;
        }

        /// <summary>
        /// Creates and saves one new position per DTO position, then builds one unsaved tax summary
        /// per distinct tax rate. The caller saves those summaries.
        /// </summary>
        private async Task<List<PurchaseDocumentTaxRate>> SavePositionsAndGetTaxRates(
            SavePurchaseDocumentCommand request, PurchaseDocument purchase, CancellationToken cancellationToken)
        {
            var purchaseDocumentTaxRates = new List<PurchaseDocumentTaxRate>();

            // Positions are created and saved in PositionOrder order, so their AddPosition events
            // follow that order too.
            foreach (var positionDto in request.Dto.Positions.OrderBy(p => p.PositionOrder))
            {
                var position = new PurchaseDocumentPosition();

                PurchaseDocumentPositionMapper.MapToDomain(positionDto, position);
                // The in-currency prices and values come from the mapper unchanged; only the
                // converted figures are computed here, with the same exchange-rate rule as the
                // document totals.
                position.NetUnitPrice = position.NetUnitPriceInCurrency * (purchase.ExchangeRate ?? 1);
                position.GrossUnitPrice = position.GrossUnitPriceInCurrency * (purchase.ExchangeRate ?? 1);
                position.NetValue = position.NetValueInCurrency * (purchase.ExchangeRate ?? 1);
                position.GrossValue = position.GrossValueInCurrency * (purchase.ExchangeRate ?? 1);
                position.TaxValue = position.TaxValueInCurrency * (purchase.ExchangeRate ?? 1);
                position.PurchaseDocument = purchase;
                position.TaxRate = await _taxRateRepository.LoadAsync(positionDto.TaxRate.Id, cancellationToken);
                // Validate guarantees that TaxRate and MeasurementUnit are present on every DTO
                // position, so these Id lookups do not hit a null reference.
                position.MeasurementUnit =await _measurementUnitRepository.LoadAsync(positionDto.MeasurementUnit.Id, cancellationToken); 

                // A material takes precedence over a service item, and either one supplies the
                // position name. The free-text name from the DTO is used only when neither is
                // given.
                if (positionDto.Material != null)
                {
                    position.Material = await _materialRepository.FindByIdAsync(positionDto.Material.Id, cancellationToken);
                    position.Name = position.Material.Name;
                }
                else if(positionDto.ServiceItem != null)
                {
                    position.ServiceItem = await _serviceItemRepository.FindByIdAsync(positionDto.ServiceItem.Id);
                    position.Name = position.ServiceItem.Name;
                }
                else
                {
                    position.Name = positionDto.Name;
                }

                // Each position is saved and logged as AddPosition with its quantity and its
                // converted net unit price.
                await _purchaseDocumentPositionRepository.SaveAsync(position, cancellationToken);
                await _eventRecorderOld.RegisterEventOccurrence(EventTransactionType.PurchaseDocumentIncome, EventType.AddPosition, request.Dto.Number + " - " + position.Name, position.Quantity, unitPrice: position.NetUnitPrice, supplier: purchase.Supplier);

                // Summaries are grouped with the != operator on tax rate entities. For example,
                // positions at rates A, B and A give two summaries, A then B, when both A lookups
                // yield equal entities.
                if (purchaseDocumentTaxRates.All(x => x.TaxRate != position.TaxRate))
                {
                    var taxRate = new PurchaseDocumentTaxRate { TaxRate = position.TaxRate, PurchaseDocument = purchase };
                    purchaseDocumentTaxRates.Add(taxRate);
                }
            }

            // Each summary's totals are recomputed from the DTO positions that carry its tax rate.
            // The calculation types come from the document, which the mapper set from the DTO.
            foreach (var taxRate in purchaseDocumentTaxRates)
            {
                // This filter matches positions by tax rate Id rather than by entity, so it picks
                // up every DTO position at that rate.
                var positions = request.Dto.Positions.Where(x => x.TaxRate.Id == taxRate.TaxRate.Id)
                                                     .Select(pos => new DocumentCountHelper.UnifiedPosition
                                                                    {
                                                                        SingleUnitPrice = pos.NetUnitPriceInCurrency,
                                                                        SingleUnitPriceBrutto = pos.GrossUnitPriceInCurrency,
                                                                        Quantity = pos.Quantity
                                                                    }).ToList();

                taxRate.NetValueInCurrency = DocumentCountHelper.CountNettoDocumentSum(positions, purchase.DocumentSumCalculationType,
                                                                         purchase.PositionAmountCalculationType,
                                                                         taxRate.TaxRate.Value);

                // Net, gross and tax values for the summary are each converted with the document's
                // exchange rate, or with 1 when none is set.
                taxRate.NetValue = taxRate.NetValueInCurrency * (purchase.ExchangeRate ?? 1);;

                taxRate.GrossValueInCurrency = DocumentCountHelper.CountGrossDocumentSum(positions,
                                                                        purchase.DocumentSumCalculationType,
                                                                        purchase.PositionAmountCalculationType,
                                                                        taxRate.TaxRate.Value);

                taxRate.GrossValue = taxRate.GrossValueInCurrency * (purchase.ExchangeRate ?? 1);

                taxRate.TaxValueInCurrency = DocumentCountHelper.CountTaxValueDocumentSum(positions,
                                                                         purchase.DocumentSumCalculationType,
                                                                         purchase.PositionAmountCalculationType,
                                                                         taxRate.TaxRate.Value);

                taxRate.TaxValue = taxRate.TaxValueInCurrency * (purchase.ExchangeRate ?? 1);
            }

            return purchaseDocumentTaxRates;
        }

        /// <summary>
        /// Checks run in order and throw a WmsException at the first failure, so only one error
        /// message is reported per request.
        /// </summary>
        private void Validate(PurchaseDocumentDto dto)
        {
            if (dto.Number == null)
            {
                throw new WmsException(ErrorMessages.The_document_must_have_a_number);
            }

            if (dto.Supplier == null)
            {
                throw new WmsException(ErrorMessages.SupplierCannotBeNull);
            }

            // A null or empty position list is rejected, so both later paths always have at least
            // one position to save.
            if (dto.Positions == null || !dto.Positions.Any())
            {
                throw new WmsException(ErrorMessages.The_document_has_no_positions);
            }

            // A correction must name an original document, and that original must not itself be a
            // correction.
            if (dto.Type == PurchaseDocumentType.IssuedDocumentCorrection && (dto.CorrectionTo == null || dto.CorrectionTo.CorrectionTo != null))
            {
                throw new WmsException(string.Format(ErrorMessages.If_the_document_is_to_be_a_correction_the_0_field_must_be_given, $"\"{nameof(dto.CorrectionTo)}\""));
            }

            // Every position needs a tax rate and a measurement unit, because the totals
            // calculation and the position lookups read both without a null check.
            foreach (var position in dto.Positions)
            {
                if (position.TaxRate == null)
                {
                    throw new WmsException(ErrorMessages.The_document_item_must_have_a_tax_value_selected);
                }

                if (position.MeasurementUnit == null)
                {
                    throw new WmsException(ErrorMessages.The_document_item_must_have_a_unit_of_measure_selected);
                }
            }
        }
    }
}
