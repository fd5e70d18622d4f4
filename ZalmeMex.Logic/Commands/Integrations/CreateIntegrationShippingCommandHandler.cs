/*
 * Creates a direct shipping document from an integration request, with planned positions and
 * optional stock reservations, and records a creation event. Inside an event-store scope one unit
 * of work resolves the recipient, rejects a number already in use, picks the shipping number
 * sequence and saves the document. Positions and Items are then merged per material into one
 * shared list. Items can also reserve a named logistic unit, or spread over the units of a lot.
 * The event is appended after Complete and submitted only after the unit of work is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using NHibernate.Linq;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.DataModel.Recipients;
using ZalmeMex.Resources;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Events.Store;
using ZalmeMex.Logic.Events.Shipping;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.ServiceInterfaces.Integrations;

// ReSharper disable RedundantStringFormatCall

namespace ZalmeMex.Logic.Commands.Integrations
{
    internal class CreateIntegrationShippingCommandHandler : IRequestHandler<CreateIntegrationShippingOrderCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly RecipientRepository _recipientRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly SequenceHelper _sequenceHelper;
        private readonly MaterialRepository _materialRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly LogisticUnitRepository _logisticUnitRepository;
        private readonly ReservationRepository _reservationRepository;
        private readonly IEventStore _eventStore;

        public CreateIntegrationShippingCommandHandler(
            UnitOfWorkFactory factory,
            RecipientRepository recipientRepository,
            ShippingDocumentRepository shippingDocumentRepository,
            DocumentNumberRepository documentNumberRepository,
            SequenceHelper sequenceHelper,
            MaterialRepository materialRepository,
            TaxRateRepository taxRateRepository,
            ShippingDocumentPositionRepository shippingDocumentPositionRepository,
            LogisticUnitRepository logisticUnitRepository,
            ReservationRepository reservationRepository,
            IEventStore eventStore)
        {
            _factory = factory;
            _recipientRepository = recipientRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
            _documentNumberRepository = documentNumberRepository;
            _sequenceHelper = sequenceHelper;
            _materialRepository = materialRepository;
            _taxRateRepository = taxRateRepository;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _logisticUnitRepository = logisticUnitRepository;
            _reservationRepository = reservationRepository;
            _eventStore = eventStore;
        }

        public async Task<long> Handle(CreateIntegrationShippingOrderCommand request, CancellationToken cancellationToken)
        {
            // The scope wraps the unit of work, so the event appended inside it is submitted only
            // after the database work has ended; an exception anywhere means Submit is not
            // reached.
            using (var scope = _eventStore.CreateScope())
            {
                ShippingDocument shippingDocument;
                using (var worker = _factory.Create())
                {
                    var recipient = await _recipientRepository.FindByReferenceAsync(request.Document.ContractorReference, true, cancellationToken);
                    // The requested Number is only checked for uniqueness, and a null or empty one
                    // skips the check. The document's own Number comes from the sequence below.
                    if (!string.IsNullOrEmpty(request.Document.Number) && await _shippingDocumentRepository.FindByNumberAsync(request.Document.Number, cancellationToken) != null)
                    {
                        throw new WmsException(ErrorMessages.DocumentWithNumber0AlreadyExists, request.Document.Number);
                    }

                    DocumentNumber documentNumber;
                    // An explicit DocumentNumberId must point at a Shipping-type sequence, or a
                    // WmsException stops the request. Without an id, the repository's
                    // Shipping-type sequence is used.
                    if (request.Document.DocumentNumberId != null)
                    {
                        documentNumber = await _documentNumberRepository.GetAsync(request.Document.DocumentNumberId.Value, cancellationToken);
                        if (documentNumber.DocumentType != DocumentType.Shipping)
                        {
                            throw new WmsException($"DocumentNumberId should be of type {DocumentType.Shipping}");
                        }
                    }
                    else
                    {
                        documentNumber = await _documentNumberRepository.FindOfTypeAsync(DocumentType.Shipping);
                    }

                    // Number takes documentNumber.NextValue(); UpdateSequenceAsync is then called
                    // with the same sequence before the document is saved.
                    shippingDocument = new ShippingDocument
                    {
                        DocumentType = ShippingDocumentType.DirectShippingDocument,
                        CreateDate = DateTime.Now,
                        IssueDate = DateTime.Now,
                        PlannedDate = request.Document.PlannedDate,
                        Recipient = recipient,
                        UserComment = request.Document.Remarks,
                        ExternalDocumentNumber = request.Document.ExternalNumber,
                        DocumentNumber = documentNumber,
                        Number = documentNumber.NextValue(),
                        CarNumber = request.Document.CarNumber,
                        TrailerNumber = request.Document.TrailerNumber,
                        Source = DocumentSource.Integration,   // zawsze integracja
                        SourceDetails = request.Document.SourceDetails 
                    };
                    await _sequenceHelper.UpdateSequenceAsync(documentNumber);
                    await _shippingDocumentRepository.SaveAsync(shippingDocument, cancellationToken);

                    // addedPositions is shared by the Positions and Items loops. A material that
                    // appears in both lists, or twice in either, ends up as a single position
                    // whose PlannedQuantity is the sum. For example, 5 in Positions and 3 in Items
                    // give one position planned at 8.
                    var addedPositions = new List<ShippingDocumentPosition>();
                    if (request.Document.Positions != null)
                    {
                        foreach (var documentPosition in request.Document.Positions)
                        {
                            var material = await _materialRepository.FindByReferenceOrFailAsync(documentPosition.MaterialReference, cancellationToken);
                            // Earlier positions are matched by the material instance the
                            // repository returned.
                            var shippingDocumentPosition = addedPositions.FirstOrDefault(x => x.Material == material);
                            if (shippingDocumentPosition == null)
                            {
                                shippingDocumentPosition = new ShippingDocumentPosition
                                {
                                    Material = material,
                                    PlannedQuantity = documentPosition.PlannedQuantity,
                                    MeasurementUnit = material.MeasurementUnit,
                                    TaxRate = material.TaxRate,
                                    ShippingDocument = shippingDocument
                                };
                                // A new position is saved at once; later merges into it go through
                                // UpdateAsync.
                                await _shippingDocumentPositionRepository.SaveAsync(shippingDocumentPosition, cancellationToken);
                                addedPositions.Add(shippingDocumentPosition);
                            }
                            else
                            {
                                // Merged quantities are simply added; the measurement unit and tax
                                // rate stay those set when the position was created.
                                shippingDocumentPosition.PlannedQuantity += documentPosition.PlannedQuantity;
                                await _shippingDocumentPositionRepository.UpdateAsync(shippingDocumentPosition, cancellationToken);
                            }
                        }
                    }

                    if (request.Document.Items != null)
                    {
                        foreach (var documentItem in request.Document.Items)
                        {
                            var material = await _materialRepository.FindByReferenceOrFailAsync(documentItem.MaterialReference, cancellationToken);
                            var shippingDocumentPosition = addedPositions.FirstOrDefault(x => x.Material == material);
                            if (shippingDocumentPosition == null)
                            {
                                shippingDocumentPosition = new ShippingDocumentPosition
                                {
                                    Material = material,
                                    PlannedQuantity = documentItem.PlannedQuantity,
                                    MeasurementUnit = material.MeasurementUnit,
                                    TaxRate = material.TaxRate,
                                    ShippingDocument = shippingDocument
                                };
                                await _shippingDocumentPositionRepository.SaveAsync(shippingDocumentPosition, cancellationToken);
                                addedPositions.Add(shippingDocumentPosition);
                            }
                            else
                            {
                                shippingDocumentPosition.PlannedQuantity += documentItem.PlannedQuantity;
                                await _shippingDocumentPositionRepository.UpdateAsync(shippingDocumentPosition, cancellationToken);
                            }

                            // The reservation is tied to the item's position, whether it is new or
                            // merged. A named logistic unit takes priority over a lot number. If
                            // neither is set, the item only adds planned quantity.
                            if (!string.IsNullOrEmpty(documentItem.LogisticUnitReference))
                            {
                                var logisticUnit = await _logisticUnitRepository.FindByReferenceOrFailAsync(documentItem.LogisticUnitReference);
                                // Only this item's quantity is compared with the unit's quantity,
                                // not the position's merged total.
                                if (documentItem.PlannedQuantity > logisticUnit.Quantity)
                                {
                                    throw new WmsException(ErrorMessages.QuantityCannotBeGraterThanInLogisticUnit0, logisticUnit.Reference);
                                }

                                var reservation = new Reservation
                                {
                                    Quantity = documentItem.PlannedQuantity,
                                    LogisticUnit = logisticUnit,
                                    ShippingDocumentPosition = shippingDocumentPosition
                                };
                                await _reservationRepository.SaveAsync(reservation, cancellationToken);
                            }
                            else if (!string.IsNullOrEmpty(documentItem.LotNumber))
                            {
                                // quantity is the amount still to reserve, spread over the lot's
                                // logistic units in the order the query returns them.
                                var quantity = documentItem.PlannedQuantity;
                                // Filtering by material as well as lot number ignores units of the
                                // same lot that hold other materials.
                                var logisticUnits = worker.Session.Query<LogisticUnit>().Where(x => x.Lot.Number == documentItem.LotNumber && x.Material == material);
                                foreach (var lotLogisticUnit in logisticUnits)
                                {
                                    var reservation = new Reservation
                                    {
                                        Quantity = quantity < (lotLogisticUnit.Quantity ?? decimal.Zero) ? quantity : (lotLogisticUnit.Quantity ?? decimal.Zero),
                                        LogisticUnit = lotLogisticUnit,
                                        ShippingDocumentPosition = shippingDocumentPosition
                                    };
                                    await _reservationRepository.SaveAsync(reservation, cancellationToken);

                                    quantity -= lotLogisticUnit.Quantity ?? decimal.Zero;
                                    if (quantity <= decimal.Zero) break;
                                }
                            }
                        }
                    }
                    // Complete comes before the event is appended, so an exception above reaches
                    // neither. The event carries the request id, the acting user and the new
                    // document's id.
                    worker.Complete();
                    scope.AppendEvents(request.RequestId, new ShippingDocumentCreatedEvent(request.User.Id, shippingDocument.Id));
                }

                // Submit runs only after the unit of work has been disposed; the id returned is
                // that of the saved shipping document.
                await scope.Submit(cancellationToken);
                return shippingDocument.Id;
            }
        }
    }

}
