/*
 * Turns an integration DocumentDto into a delivery document with its positions inside one unit of
 * work, then records a DeliveryDocumentCreatedEvent through an event store scope. Handle rejects a
 * request whose Number already belongs to a delivery document, picks a DocumentNumber series, and
 * saves the header. It then folds Positions and Items into one set of positions keyed by material.
 * The event is appended while the unit of work is open but is submitted only after the unit of
 * work has been completed and disposed, and the new document id is returned.
 */
using MediatR;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Events.Deliveries;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Integrations;
using ZalmeMex.Events.Store;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Common;

namespace ZalmeMex.Logic.Commands.Integrations
{
  public class CreateIntegrationDeliveryCommand : UserRequest<long>
  {
    public DocumentDto Document { get; set; }

    public CreateIntegrationDeliveryCommand(DocumentDto document)
    {
      Document = document;
    }
  }

  internal class CreateIntegrationDeliveryCommandHandler : IRequestHandler<CreateIntegrationDeliveryCommand, long>
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly DocumentNumberRepository _documentNumberRepository;
    private readonly SequenceHelper _sequenceHelper;
    private readonly ReservationRepository _reservationRepository;
    private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
    private readonly MaterialRepository _materialRepository;
    private readonly LogisticUnitRepository _logisticUnitRepository;
    private readonly TaxRateRepository _taxRateRepository;
    private readonly SupplierRepository _supplierRepository;
    private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;
    private readonly IEventStore _eventStore;

    public CreateIntegrationDeliveryCommandHandler(
      UnitOfWorkFactory factory,
      SupplierRepository supplierRepository,
      DeliveryDocumentRepository deliveryDocumentRepository,   
      DocumentNumberRepository documentNumberRepository,
      SequenceHelper sequenceHelper,
      MaterialRepository materialRepository,
      TaxRateRepository taxRateRepository,
      DeliveryDocumentPositionRepository deliveryDocumentPositionRepository, 
      LogisticUnitRepository logisticUnitRepository,
      ReservationRepository reservationRepository,
      IEventStore eventStore
    )
    {
      _factory = factory;
      _supplierRepository = supplierRepository;
      _deliveryDocumentRepository = deliveryDocumentRepository;
      _documentNumberRepository = documentNumberRepository;
      _sequenceHelper = sequenceHelper;
      _materialRepository = materialRepository;
      _taxRateRepository = taxRateRepository;
      _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
      _logisticUnitRepository = logisticUnitRepository;
      _reservationRepository = reservationRepository;
      _eventStore = eventStore;

    }

    public async Task<long> Handle(CreateIntegrationDeliveryCommand request, CancellationToken cancellationToken)
    {
      // The scope is created before the try block so the finally clause can dispose it on every
      // exit path, including the exceptions thrown by the checks and lookups below.
      var scope = _eventStore.CreateScope();
      DeliveryDocument deliveryDocument;
      try
      {
        using (var worker = _factory.Create())
        {
          // Called with throwException: false, so an unknown ContractorReference does not stop the
          // import; whatever the lookup returns is assigned to Supplier as it is.
          var supplier = await _supplierRepository.FindByReferenceAsync(request.Document.ContractorReference, throwException: false, cancellationToken);
          // The duplicate check runs only when the request carries a non-empty Number, so a null
          // or empty Number skips it. The header's own Number is later taken from the series, not
          // from this field.
          if (!string.IsNullOrEmpty(request.Document.Number) && await _deliveryDocumentRepository.FindByNumberAsync(request.Document.Number, cancellationToken) != null)
          {
            throw new WmsException(ErrorMessages.DocumentWithNumber0AlreadyExists, request.Document.Number);
          }

          DocumentNumber documentNumber;
          // An explicit DocumentNumberId must point to a series of type Delivery; any other type
          // raises WmsException before anything is saved.
          if (request.Document.DocumentNumberId != null)
          {
            documentNumber =
              await _documentNumberRepository.GetAsync(request.Document.DocumentNumberId.Value, cancellationToken);
            if (documentNumber.DocumentType != Common.Enums.Document.DocumentType.Delivery)
              throw new WmsException($"DocumentNumberId should be of type {Common.Enums.Document.DocumentType.Delivery}");
          }
          else
          {
            documentNumber = await _documentNumberRepository.FindOfTypeAsync(Common.Enums.Document.DocumentType.Delivery);
          }

          // Both dates come from the local clock at creation. The whole request is serialized into
          // IntegrationDocumentJson, so the incoming payload is kept next to the mapped fields.
          deliveryDocument = new DeliveryDocument
          {
            DocumentType = DeliveryDocumentType.Normal,
            CreateDate = DateTime.Now,
            IssueDate = DateTime.Now,
            PlannedDate = request.Document.PlannedDate,
            Supplier = supplier,
            UserComment = request.Document.Remarks,
            ExternalDocumentNumber = request.Document.ExternalNumber,
            DocumentNumber = documentNumber,
            Number = documentNumber.NextValue(),
            CarNumber = request.Document.CarNumber,
            TrailerNumber = request.Document.TrailerNumber,
            Source = Common.Enums.Document.DocumentSource.Integration,
            IntegrationDocumentJson = JsonConvert.SerializeObject(request.Document),
          };

          // Called after NextValue has already been taken in the initializer above, so the helper
          // receives the series as advanced for this document.
          await _sequenceHelper.UpdateSequenceAsync(documentNumber);
          // The header is saved before any position, because each position below references it
          // through DeliveryDocument.
          await _deliveryDocumentRepository.SaveAsync(deliveryDocument, cancellationToken);

          // Shared by both loops, so positions created from Positions are also matched by Items,
          // and a material ends up in one position per document.
          var addedPositions = new List<DeliveryDocumentPosition>();
          if(request.Document.Positions != null)
          {
            foreach (var documentPosition in request.Document.Positions)
            {
              var material = await _materialRepository.FindByReferenceOrFailAsync(documentPosition.MaterialReference, cancellationToken);
              // Materials are compared with ==. On a match, the planned quantity is added instead
              // of creating a second row: 5 of a material in Positions and 3 of it in Items give
              // one position planned at 8.
              var deliveryDocumentPosition =
                addedPositions.FirstOrDefault(x => x.Material == material);
              if (deliveryDocumentPosition == null)
              {
                deliveryDocumentPosition =
                  new DeliveryDocumentPosition
                  {
                    Material = material,
                    PlannedQuantity = documentPosition.PlannedQuantity,
                    MeasurementUnit = material.MeasurementUnit,
                    TaxRate = material.TaxRate,
                    DeliveryDocument = deliveryDocument
                  };
                await _deliveryDocumentPositionRepository.SaveAsync(deliveryDocumentPosition, cancellationToken);
                addedPositions.Add(deliveryDocumentPosition);
              }
              else
              {
                deliveryDocumentPosition.PlannedQuantity += documentPosition.PlannedQuantity;
                await _deliveryDocumentPositionRepository.UpdateAsync(deliveryDocumentPosition, cancellationToken);
              }

            }
          }
          // Items is handled exactly like Positions, against the same addedPositions list, and may
          // also be null.
          if(request.Document.Items != null)
          {
            foreach (var documentItem in request.Document.Items)
            {
              // If this lookup throws for an unresolved reference, worker.Complete() is never
              // reached, so the header and the positions saved so far are not completed.
              var material = await _materialRepository.FindByReferenceOrFailAsync(documentItem.MaterialReference, cancellationToken);
              var deliveryDocumentPosition =
                addedPositions.FirstOrDefault(x => x.Material == material);
              if (deliveryDocumentPosition == null)
              {
                deliveryDocumentPosition =
                  new DeliveryDocumentPosition
                  {
                    Material = material,
                    PlannedQuantity = documentItem.PlannedQuantity,
                    MeasurementUnit = material.MeasurementUnit,
                    TaxRate = material.TaxRate,
                    DeliveryDocument = deliveryDocument
                  };
                await _deliveryDocumentPositionRepository.SaveAsync(deliveryDocumentPosition, cancellationToken);
                addedPositions.Add(deliveryDocumentPosition);
              }
              else
              {
                deliveryDocumentPosition.PlannedQuantity += documentItem.PlannedQuantity;
                await _deliveryDocumentPositionRepository.UpdateAsync(deliveryDocumentPosition, cancellationToken);
              }
            }
          }


          // Completion is marked only after every position has been written. The event appended
          // next carries the requesting user and the new document id.
          worker.Complete();
          scope.AppendEvents(request.RequestId, new DeliveryDocumentCreatedEvent(request.User.Id, deliveryDocument.Id));
        }

        // Submitted outside the using block, after the unit of work is disposed, so the event is
        // sent only when all of the work above ran without an exception.
        await scope.Submit(cancellationToken);
        return deliveryDocument.Id;
      }
      finally
      {
        scope?.Dispose();
      }

    }
  }
}
