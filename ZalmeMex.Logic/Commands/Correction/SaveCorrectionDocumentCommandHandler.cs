/*
 * Saves a correction document, new or existing, from a command and returns its Id, adding the
 * shipping and delivery documents that its quantity changes call for. Handle first drops positions
 * that change nothing, then inside one unit of work clears the positions and linked warehouse
 * documents of an existing correction, numbers and maps the document, fills in its references and
 * writes each position. Local functions inside Handle share the worker session and the
 * shippingDocument and deliveryDocument variables, so a warehouse document has to be created
 * before any position is added to it. UpdateDocumentSum then recomputes the totals from the stored
 * positions, and two helpers build a missing supplier or recipient from the other party.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NHibernate.Linq;
using ZalmeMex.Common;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Correction;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.DataModel.Materials;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Common.Enums.Correction;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Correction;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Objects;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Correction;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Correction
{
    using MediatR;

    /// <summary>
    /// Runs as the MediatR handler for SaveCorrectionDocumentCommand; the long it returns is the Id
    /// of the saved correction document.
    /// </summary>
    public class SaveCorrectionDocumentCommandHandler : IRequestHandler<SaveCorrectionDocumentCommand, long>
    {
        /// <summary>
        /// The repositories and the sequence helper come in through the constructor and are only
        /// read afterwards; queries, saves and deletes that go straight to a session use the worker
        /// created inside Handle.
        /// </summary>
        private readonly CorrectionDocumentRepository _correctionDocumentRepository;
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientRepository _recipientRepository;
        private readonly CurrencyRepository _currencyRepository;
        private readonly UserRepository _userRepository;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly SupplierRepository _supplierRepository;
        private readonly CorrectionDocumentPositionRepository _correctionDocumentPositionRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly MeasurementUnitRepository _measurementUnitRepository;
        private readonly MaterialRepository _materialRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly SequenceHelper _sequenceHelper;

        public SaveCorrectionDocumentCommandHandler(CorrectionDocumentRepository correctionDocumentRepository,
            UnitOfWorkFactory factory,
            RecipientRepository recipientRepository,
            CurrencyRepository currencyRepository,
            UserRepository userRepository,
            DocumentNumberRepository documentNumberRepository,
            SupplierRepository supplierRepository,
            CorrectionDocumentPositionRepository correctionDocumentPositionRepository,
            TaxRateRepository taxRateRepository,
            MeasurementUnitRepository measurementUnitRepository,
            MaterialRepository materialRepository,
            ShippingDocumentRepository shippingDocumentRepository,
            DeliveryDocumentRepository deliveryDocumentRepository, SequenceHelper sequenceHelper)
        {
            _correctionDocumentRepository = correctionDocumentRepository;
            _factory = factory;
            _recipientRepository = recipientRepository;
            _currencyRepository = currencyRepository;
            _userRepository = userRepository;
            _documentNumberRepository = documentNumberRepository;
            _supplierRepository = supplierRepository;
            _correctionDocumentPositionRepository = correctionDocumentPositionRepository;
            _taxRateRepository = taxRateRepository;
            _measurementUnitRepository = measurementUnitRepository;
            _materialRepository = materialRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _sequenceHelper = sequenceHelper;
        }

        public async Task<long> Handle(SaveCorrectionDocumentCommand request, CancellationToken cancellationToken)
        {
            // Replaces the positions with a new list, so the removals below work on that list and
            // not on the collection the caller sent.
            request.CorrectionDocumentDto.Positions = request.CorrectionDocumentDto.Positions.ToList();

            // Loops over a snapshot because positions are removed from the list inside the loop,
            // and removing from the list being enumerated would throw.
            foreach (var p in request.CorrectionDocumentDto.Positions.ToList())
                if (p.PlannedQuantity is null && p.NetUnitPriceInCurrency is null && p.TaxRate == null)
                {
                    // Nothing new was entered for this position: quantity, price and tax rate are
                    // all null.
                    request.CorrectionDocumentDto.Positions.Remove(p);
                }
                else if (p.PlannedQuantity == p.QuantityBefore && p.NetUnitPriceInCurrency == p.NetUnitPriceBeforeInCurrency && Equals(p.TaxRate, p.TaxRateBefore))
                {
                    // The new quantity, price and tax rate all equal their before-values, so the
                    // position corrects nothing; for example QuantityBefore 10 and PlannedQuantity
                    // 10 with the same price and rate is dropped.
                    request.CorrectionDocumentDto.Positions.Remove(p);
                }

            // An empty list after filtering means nothing was corrected, and the save stops with a
            // WmsException before any unit of work is opened.
            if (!request.CorrectionDocumentDto.Positions.Any())
                throw new WmsException(ErrorMessages.No_item_has_been_modified);
            
            // All reads and writes below share this worker's session; worker.Complete near the end
            // is reached only when no step before it has thrown.
            using (var worker = _factory.Create())
            {
                // request.Id decides between edit and create: a found document is kept with its
                // Id, and everything hanging off it is rebuilt below.
                var document = await _correctionDocumentRepository.FindByIdAsync(request.Id);

                if (document != null)
                {
                    // A shipping document made by an earlier save of this correction is looked up
                    // so it can be replaced; it may only be replaced while it is still in Edition,
                    // otherwise the save is refused.
                    var existingShippingDocument = await worker.Session.Query<ShippingDocument>()
                        .FirstOrDefaultAsync(x => x.CorrectionDocument == document,
                            cancellationToken);

                    if (existingShippingDocument != null)
                    {
                        // The message joins UnableToUpdateDocument with the description of the
                        // Edition status.
                        if (existingShippingDocument.DocumentStatus != DocumentStatus.Edition)
                            throw new WmsException(ErrorMessages.UnableToUpdateDocument + ". "
                                                                                        + string.Format(
                                                                                            ErrorMessages
                                                                                                .AssociatedDocumentHasAStatusOtherThan0,
                                                                                            DocumentStatus.Edition
                                                                                                .ToDescription()));

                        // The positions are deleted before their shipping document.
                        foreach (var position in existingShippingDocument.Positions)
                            await worker.Session.DeleteAsync(position, cancellationToken);

                        await worker.Session.DeleteAsync(existingShippingDocument, cancellationToken);
                    }


                    // The same rule applies to a delivery document linked to this correction:
                    // outside Edition it stops the save, otherwise it is deleted after its
                    // positions.
                    var existingDeliveryDocument = await worker.Session.Query<DeliveryDocument>()
                        .FirstOrDefaultAsync(x => x.CorrectionDocument == document,
                            cancellationToken);

                    if (existingDeliveryDocument != null)
                    {
                        if (existingDeliveryDocument.DocumentStatus != DocumentStatus.Edition)
                            throw new WmsException(ErrorMessages.UnableToUpdateDocument + ". " + string.Format(
                                ErrorMessages.AssociatedDocumentHasAStatusOtherThan0,
                                DocumentStatus.Edition.ToDescription()));

                        foreach (var position in existingDeliveryDocument.Positions)
                            await worker.Session.DeleteAsync(position, cancellationToken);

                        await worker.Session.DeleteAsync(existingDeliveryDocument, cancellationToken);
                    }

                    
                    // The old correction positions are all deleted; the kept document gets a fresh
                    // set from the DTO in the loop further down, so an edit never merges with
                    // stored positions.
                    foreach (var position in document.Positions)
                        await worker.Session.DeleteAsync(position, cancellationToken);

                    // The deletes go to the database now: the documents saved below take the same numbers.
                    await worker.Session.FlushAsync(cancellationToken);
                }

                // The sequence helper receives the DTO's DocumentNumber, Number and IssueDate and
                // returns the number to use plus the LastNumber stored on the document. IssueDate
                // must be set, since .Value on a null nullable throws InvalidOperationException.
                // DocumentNumber is passed as the DTO holds it, before the default fallback below
                // is chosen.
                var (number, lastNumber) = await _sequenceHelper.GetAndUpdateLastNumber(request.CorrectionDocumentDto.DocumentNumber, request.CorrectionDocumentDto.Number, request.CorrectionDocumentDto.IssueDate.Value);
                request.CorrectionDocumentDto.Number = number;

                // Only a new document, with Id 0, is checked for an existing correction with the
                // same number; an edit keeps its number without this check.
                if ((request.Id==0) && (await _correctionDocumentRepository.FindByNumberAsync(request.CorrectionDocumentDto.Number)!=null))
                    throw new WmsException(string.Format(ErrorMessages.DocumentWithNumber0AlreadyExists, request.CorrectionDocumentDto.Number));

                document = document ?? new DataModel.Correction.CorrectionDocument();

                // The mapper fills the document from the DTO first, and the lines after it
                // overwrite LastNumber, Status, CreateDate and Creator, so every save, edits
                // included, puts the status back to Edition and records the current user and time
                // as creator and creation date.
                CorrectionDocumentMapper.MapToDomain(request.CorrectionDocumentDto, document);
                document.LastNumber = lastNumber;
                document.Status = CorrectionDocumentStatus.Edition;
                document.CreateDate = DateTime.Now;
                document.Creator = await _userRepository.LoadAsync(request.User.Id, cancellationToken);

                // Currency, recipient and supplier are replaced only when the DTO carries them; a
                // null DTO reference leaves whatever the mapper set. The currency is found by
                // symbol, the two parties by Id.
                if (request.CorrectionDocumentDto.Currency != null)
                    document.Currency = await _currencyRepository.FindBySymbolAsync(request.CorrectionDocumentDto.Currency.Symbol);

                if (request.CorrectionDocumentDto.Recipient != null)
                    document.Recipient = await _recipientRepository.FindByIdAsync(request.CorrectionDocumentDto.Recipient.Id, true, cancellationToken);

                if (request.CorrectionDocumentDto.Supplier != null)
                    document.Supplier = await _supplierRepository.FindByIdAsync(request.CorrectionDocumentDto.Supplier.Id, true, cancellationToken);

                // An explicit DocumentNumber Id wins; when the DTO has none, or GetAsync gives
                // null, the default numbering of the matching type is used, Minus going to
                // CorrectionDocumentMinus and any other type to CorrectionDocumentPlus.
                document.DocumentNumber = (request.CorrectionDocumentDto.DocumentNumber != null
                                              ? await _documentNumberRepository.GetAsync(request.CorrectionDocumentDto.DocumentNumber.Id, cancellationToken)
                                              : null)
                                          ?? await _documentNumberRepository.FindOfTypeAsync(request.CorrectionDocumentDto.DocumentType == CorrectionDocumentType.Minus ? DocumentType.CorrectionDocumentMinus : DocumentType.CorrectionDocumentPlus);

                // A correction with only one party gets the other built from it, so the shipping
                // document created below can take Recipient and the delivery document can take
                // Supplier. When both are missing, both stay null.
                if (document.Supplier == null && document.Recipient != null)
                    document.Supplier = await CreateSupplierFromRecipient(document.Recipient, worker.Session);

                if (document.Recipient == null && document.Supplier != null)
                    document.Recipient = await CreateRecipientFromSupplier(document.Supplier, worker.Session);

                if (request.CorrectionDocumentDto.ShippingDocument != null)
                {
                    // The linked shipping document's current values become the correction's
                    // before-values, a null value counting as 0, and the shipping document is
                    // marked IsCorrected and updated in the session.
                    document.ShippingDocument = await _shippingDocumentRepository.FindByIdAsync(request.CorrectionDocumentDto.ShippingDocument.Id, cancellationToken);

                    document.ShippedUnitsValueBefore = document.ShippingDocument.ShippedUnitsValue;
                    document.NetValueBefore = document.ShippingDocument.NetValue ?? 0;
                    document.NetValueBeforeInCurrency = document.ShippingDocument.NetValueInCurrency ?? 0;
                    document.GrossValueBefore = document.ShippingDocument.GrossValue ?? 0;
                    document.GrossValueBeforeInCurrency = document.ShippingDocument.GrossValueInCurrency ?? 0;
                    document.ShippingDocument.IsCorrected = true;

                    await worker.Session.UpdateAsync(document.ShippingDocument, cancellationToken);
                }

                // For a delivery, the before-values come from the delivery document's actual
                // values. ShippedUnitsValueBefore is set only in the shipping branch.
                if (request.CorrectionDocumentDto.DeliveryDocument != null)
                {
                    // When both a shipping and a delivery document are linked, this branch runs
                    // second and its net and gross values replace the ones just taken from the
                    // shipping document.
                    document.DeliveryDocument = await _deliveryDocumentRepository.FindByIdAsync(request.CorrectionDocumentDto.DeliveryDocument.Id, cancellationToken);

                    document.NetValueBefore = document.DeliveryDocument.NetValue ?? 0;
                    document.NetValueBeforeInCurrency = document.DeliveryDocument.NetValueInCurrency ?? 0;
                    document.GrossValueBefore = document.DeliveryDocument.GrossValue ?? 0;
                    document.GrossValueBeforeInCurrency = document.DeliveryDocument.GrossValueInCurrency ?? 0;
                    document.DeliveryDocument.IsCorrected = true;

                    await worker.Session.UpdateAsync(document.DeliveryDocument, cancellationToken);
                }

                document.LastOperationDate = DateTime.Now;

                // The document is saved before its positions and warehouse documents, which all
                // reference it.
                await _correctionDocumentRepository.SaveOrUpdateAsync(document, cancellationToken);

                // These stay null unless the matching Create function runs. The Add functions in
                // the loop read them, and the loop pairs increase and decrease with document type
                // exactly as the checks below do, so a position that needs a warehouse document
                // always finds it created.
                ShippingDocument shippingDocument = null;
                DeliveryDocument deliveryDocument = null;

                // An increase calls for a shipping document on a Minus correction and a delivery
                // document on a Plus one; a decrease, below, calls for the opposite, so each kind
                // of warehouse document is created at most once per save. A null PlannedQuantity
                // compares false both ways, so price-only or tax-only changes create no warehouse
                // document.
                if (request.CorrectionDocumentDto.Positions.Any(x => x.PlannedQuantity > x.QuantityBefore))
                {
                    if (request.CorrectionDocumentDto.DocumentType == CorrectionDocumentType.Minus)
                        await CreateShippingDocument();

                    else if (request.CorrectionDocumentDto.DocumentType == CorrectionDocumentType.Plus)
                        await CreateDeliveryDocument();
                    
                }

                if (request.CorrectionDocumentDto.Positions.Any(x => x.PlannedQuantity < x.QuantityBefore))
                {
                    if (request.CorrectionDocumentDto.DocumentType == CorrectionDocumentType.Minus)
                        await CreateDeliveryDocument();

                    else if (request.CorrectionDocumentDto.DocumentType == CorrectionDocumentType.Plus)
                        await CreateShippingDocument();
                }

                // Positions are written in order of their DTO Id, giving a fixed order whatever
                // order they arrived in.
                foreach (var dto in request.CorrectionDocumentDto.Positions.OrderBy(p => p.Id))
                {
                    var correctionPosition = new CorrectionDocumentPosition();

                    CorrectionDocumentPositionMapper.MapToDomain(dto, correctionPosition);
                    
                    // The base-currency unit price is the price in currency times the document's
                    // exchange rate; for example 10.00 at a rate of 4.25 gives 42.50.
                    correctionPosition.NetUnitPrice = correctionPosition.NetUnitPriceInCurrency * document.CurrencyExchangeRate;

                    // TaxRateBefore is optional, but TaxRate, MeasurementUnit and Material are
                    // read from the DTO without a null check, so every kept position must carry
                    // all three.
                    if (dto.TaxRateBefore != null)
                        correctionPosition.TaxRateBefore = await _taxRateRepository.GetAsync(dto.TaxRateBefore.Id,
                            cancellationToken);

                    correctionPosition.TaxRate = await _taxRateRepository.GetAsync(dto.TaxRate.Id, cancellationToken);

                    correctionPosition.MeasurementUnit =
                        await _measurementUnitRepository.GetAsync(dto.MeasurementUnit.Id, cancellationToken);

                    correctionPosition.Material = await _materialRepository.FindByIdAsync(dto.Material.Id, cancellationToken);

                    correctionPosition.CorrectionDocument = document;

                    // Each correction position is saved before its warehouse position, which
                    // points back to it through CorrectionDocumentPosition.
                    await _correctionDocumentPositionRepository.SaveAsync(correctionPosition, cancellationToken);

                    // An increase on a Plus correction becomes a delivery position priced at the
                    // new base-currency unit price, or at the before price when the new one is
                    // null.
                    if (dto.PlannedQuantity > dto.QuantityBefore)
                    {
                        if (request.CorrectionDocumentDto.DocumentType == CorrectionDocumentType.Minus)
                           await AddShippingDocumentPosition();

                        else if (request.CorrectionDocumentDto.DocumentType == CorrectionDocumentType.Plus)
                            await AddDeliveryDocumentPosition(correctionPosition.NetUnitPrice ?? correctionPosition.NetUnitPriceBefore);
                    }

                    // A decrease on a Minus correction becomes a delivery position priced at the
                    // shipped value per unit before the correction; for example
                    // ShippedUnitsValueBefore 120 over QuantityBefore 8 gives 15. A decrease on a
                    // Plus correction becomes a shipping position.
                    if (dto.PlannedQuantity < dto.QuantityBefore)
                    {
                        if (request.CorrectionDocumentDto.DocumentType == CorrectionDocumentType.Minus)
                            await AddDeliveryDocumentPosition(correctionPosition.ShippedUnitsValueBefore / correctionPosition.QuantityBefore);

                        else if (request.CorrectionDocumentDto.DocumentType == CorrectionDocumentType.Plus)
                            await AddShippingDocumentPosition();
                    }

                    // Declared inside the loop, so it captures this iteration's
                    // correctionPosition, and it reads shippingDocument as set by the earlier
                    // Create call. The planned quantity is the size of the change: before 10 and
                    // new 7 give 3, before 4 and new 9 give 5.
                    async Task AddShippingDocumentPosition()
                    {
                        // Shipping positions start as Unrealised and take the correction
                        // position's base-currency net unit price as it is.
                        var shippingDocumentPosition = new ShippingDocumentPosition()
                        {
                            Status = ShippingDocumentPositionStatus.Unrealised,
                            Material = correctionPosition.Material,
                            MeasurementUnit = correctionPosition.MeasurementUnit,
                            TaxRate = correctionPosition.TaxRate,
                            PlannedQuantity = Math.Abs((correctionPosition.PlannedQuantity ?? 0) - correctionPosition.QuantityBefore),
                            ShippingDocument = shippingDocument,
                            NetUnitPrice = correctionPosition.NetUnitPrice,
                            CorrectionDocumentPosition = correctionPosition,
                        };

                        await worker.Session.SaveAsync(shippingDocumentPosition, cancellationToken);
                    }

                    // The delivery counterpart takes its unit price from the caller, because an
                    // increase and a decrease price it differently.
                    async Task AddDeliveryDocumentPosition(decimal singleUnitPrice)
                    {
                        var deliveryDocumentPosition = new DeliveryDocumentPosition()
                        {
                            Status = DeliveryDocumentPositionStatus.Unrealised,
                            Material = correctionPosition.Material,
                            MeasurementUnit = correctionPosition.MeasurementUnit,
                            TaxRate = correctionPosition.TaxRate,
                            PlannedQuantity = Math.Abs(correctionPosition.QuantityBefore - (correctionPosition.PlannedQuantity ?? 0)),
                            DeliveryDocument = deliveryDocument,
                            NetUnitPrice = singleUnitPrice,
                            CorrectionDocumentPosition = correctionPosition,
                        };

                        await worker.Session.SaveAsync(deliveryDocumentPosition, cancellationToken);
                    }
                }

                // Totals are recomputed only once all positions are saved, so they cover the new
                // set.
                await UpdateDocumentSum(document);

                worker.Complete();

                // On an edit this is the Id of the kept document, on a create the Id of the one
                // just saved.
                return document.Id;

                // Builds the shipping document for this correction: its number is the correction
                // number with "/-" appended, so "C/12" becomes "C/12/-"; it takes the correction's
                // Recipient and uses PlannedDate as both planned and issue date.
                async Task CreateShippingDocument()
                {
                    shippingDocument = new ShippingDocument()
                    {
                        CorrectionDocument = document,
                        Number = document.Number + "/-",
                        DocumentType = ShippingDocumentType.Minus,
                        DocumentStatus = DocumentStatus.Edition,
                        Recipient = document.Recipient,
                        CreateDate = DateTime.Now,

                        PlannedDate = document.PlannedDate,
                        IssueDate = document.PlannedDate,

                        Source = DocumentSource.CreatedInWeb,
                    };

                    await worker.Session.SaveAsync(shippingDocument, cancellationToken);

                }

                // The delivery counterpart: the number gets "/+", the type is Plus, and it takes
                // the correction's Supplier instead of the Recipient.
                async Task CreateDeliveryDocument()
                {
                    deliveryDocument = new DeliveryDocument()
                    {
                        CorrectionDocument = document,
                        Number = document.Number + "/+",
                        DocumentStatus = DocumentStatus.Edition,
                        DocumentType = DeliveryDocumentType.Plus,
                        Supplier = document.Supplier,
                        CreateDate = DateTime.Now,

                        PlannedDate = document.PlannedDate,
                        IssueDate = document.PlannedDate,

                        Source = DocumentSource.CreatedInWeb,
                    };

                    await worker.Session.SaveAsync(deliveryDocument, cancellationToken);

                }
            }
        }

        /// <summary>
        /// Sums the positions fetched back for this document, every total being reset to zero first
        /// so an edit does not add onto values stored before. Net adds price times Quantity, and
        /// gross multiplies that by one plus the tax rate value, so the rate is a fraction: price
        /// 10, Quantity 3 and rate 0.23 give net 30 and gross 36.90. The planned totals repeat this
        /// with PlannedQuantity, each in base and in document currency.
        /// </summary>
        private async Task UpdateDocumentSum(DataModel.Correction.CorrectionDocument document)
        {
            document.GrossValue = 0;
            document.GrossValueInCurrency = 0;
            document.NetValue = 0;
            document.NetValueInCurrency = 0;
            document.PlannedGrossValue = 0;
            document.PlannedGrossValueInCurrency = 0;
            document.PlannedNetValue = 0;
            document.PlannedNetValueInCurrency = 0;

            foreach (var p in _correctionDocumentPositionRepository.FindPositionsOfDocument(document))
            {
                document.NetValue += p.NetUnitPrice.NullToZero() * p.Quantity.NullToZero();
                document.NetValueInCurrency += p.NetUnitPriceInCurrency.NullToZero() * p.Quantity.NullToZero();
                document.GrossValue += p.NetUnitPrice.NullToZero() * p.Quantity.NullToZero() *
                                       (decimal.One + p.TaxRate.Value);
                document.GrossValueInCurrency +=
                    p.NetUnitPriceInCurrency.NullToZero() * p.Quantity.NullToZero() * (decimal.One + p.TaxRate.Value);
                document.PlannedNetValue += p.NetUnitPrice.NullToZero() * p.PlannedQuantity.NullToZero();
                document.PlannedNetValueInCurrency +=
                    p.NetUnitPriceInCurrency.NullToZero() * p.PlannedQuantity.NullToZero();
                document.PlannedGrossValue += p.NetUnitPrice.NullToZero() * p.PlannedQuantity.NullToZero() *
                                              (decimal.One + p.TaxRate.Value);
                document.PlannedGrossValueInCurrency +=
                    p.NetUnitPriceInCurrency.NullToZero() * p.PlannedQuantity.NullToZero() * (decimal.One + p.TaxRate.Value);
            }

            // Writes the recomputed totals back through the repository.
            await _correctionDocumentRepository.UpdateAsync(document);
        }

        /// <summary>
        /// Takes the first supplier whose Reference equals the recipient's; only when none exists
        /// is a new one built from the recipient's address, company detail, name lines, references
        /// and person on documents, and saved in the given session, so later saves reuse it.
        /// </summary>
        private async Task<Supplier> CreateSupplierFromRecipient(Recipient recipient, NHibernate.ISession session)
        {
            var supplier = await session.Query<Supplier>().FirstOrDefaultAsync(x => x.Reference == recipient.Reference);

            if (supplier == null)
            {
                supplier = new Supplier()
                {
                    Address = recipient.Address,
                    CompanyDetail = recipient.CompanyDetail,
                    ExternalReference = recipient.ExternalReference,
                    NameLine1 = recipient.NameLine1,
                    NameLine2 = recipient.NameLine2,
                    PersonOnDocuments = recipient.PersonOnDocuments,
                    Reference = recipient.Reference
                };

                await session.SaveAsync(supplier);
            }

            return supplier;

        }

        /// <summary>
        /// The mirror of the supplier case: a recipient matched by Reference, or a new one built
        /// from the supplier's fields and saved in the session.
        /// </summary>
        private async Task<Recipient> CreateRecipientFromSupplier(Supplier supplier, NHibernate.ISession session)
        {
            var recipient = await session.Query<Recipient>().FirstOrDefaultAsync(x => x.Reference == supplier.Reference);

            if (recipient == null)
            {
                recipient = new Recipient()
                {
                    Address = supplier.Address,
                    CompanyDetail = supplier.CompanyDetail,
                    ExternalReference = supplier.ExternalReference,
                    NameLine1 = supplier.NameLine1,
                    NameLine2 = supplier.NameLine2,
                    PersonOnDocuments = supplier.PersonOnDocuments,
                    Reference = supplier.Reference
                };

                await session.SaveAsync(recipient);
            }

            return recipient;
        }
    }
}
