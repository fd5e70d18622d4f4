/*
 * Records audit events for user sign-ins, new suppliers and recipients, and production, shipping
 * and delivery documents and their positions. Each public method turns its arguments into one or
 * more EventOccurrence records and writes them through the event repository. Where an id is given,
 * it first loads the document or position and the acting user from their repositories. If no
 * document or position is found, the call ends quietly and nothing is saved. Create and update
 * calls save one record for the document and then one record per position, all with the same
 * timestamp, user and source. Two private overloads map shipping and delivery document types to
 * transaction categories.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Event;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Events;
using ZalmeMex.Logic.Helpers.Users;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Events;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Topology;
using ZalmeMex.Logic.Repositories.Users;

namespace ZalmeMex.Logic.Helpers.Events
{
  /// <summary>
  ///   Подсистема журналирования событий по заданиям, документам и позициям документов
  /// </summary>
  public class EventRecorder : IHelper
  {
    /// <summary>
    ///   Репозиторий для работы с событиями
    /// </summary>
    private readonly EventOccurrenceRepository _eventOccurrenceRepository;

    /// <summary>
    ///   Репозиторий для работы с позициями приходных документов на производство
    /// </summary>
    private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;

    /// <summary>
    ///   Репозиторий для работы с приходными документами на производство
    /// </summary>
    private readonly ProductionDocumentRepository _productionDocumentRepository;

    /// <summary>
    ///   Репозиторий для работы с местами хранения
    /// </summary>
    private readonly PlaceRepository _placeRepository;


    /// <summary>
    ///   Репозиторий для работы с логистическими единицами
    /// </summary>
    private readonly LogisticUnitRepository _logisticUnitRepository;

    /// <summary>
    ///   Репозиторий для работы с позициями расходных документов
    /// </summary>
    private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;

    /// <summary>
    ///   Репозиторий для работы с расходными документами
    /// </summary>
    private readonly ShippingDocumentRepository _shippingDocumentRepository;

    /// <summary>
    ///   Репозиторий для работы с пользователями
    /// </summary>
    private readonly UserRepository _userRepository;

    /// <summary>
    ///   Помощник для работы с пользователями
    /// </summary>
    private readonly UserHelper _userHelper;

    /// <summary>
    ///   Репозиторий для работы с позициями приходных документов
    /// </summary>
    private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;

    /// <summary>
    ///   Репозиторий для работы с приходными документами
    /// </summary>
    private readonly DeliveryDocumentRepository _deliveryDocumentRepository;

    /// <summary>
    ///   Конструктор подсистемы журналирования событий
    /// </summary>
    /// <param name="eventOccurrenceRepository">Репозиторий для работы с событиями</param>
    /// <param name="userRepository">Репозиторий для работы с пользователями</param>
    /// <param name="shippingDocumentRepository">Репозиторий для работы с расходными документами</param>
    /// <param name="shippingDocumentPositionRepository">Репозиторий для работы с позициями расходных документов</param>
    /// <param name="productionDocumentRepository">Репозиторий для работы с приходными документами на производство</param>
    /// <param name="productionDocumentPositionRepository">Репозиторий для работы с позициями приходных документов на производство</param>
    /// <param name="userHelper">Помощник для работы с пользователями</param>
    /// <param name="logisticUnitRepository">Репозиторий для работы с логистическими единицами</param>
    /// <param name="placeRepository">Репозиторий для работы с местами хранения</param>
    /// <param name="deliveryDocumentRepository">Репозиторий для работы с приходными документами</param>
    /// <param name="deliveryDocumentPositionRepository">Репозиторий для работы с позициями приходных документов</param>
    public EventRecorder(EventOccurrenceRepository eventOccurrenceRepository,
        UserRepository userRepository,
        ShippingDocumentRepository shippingDocumentRepository,
        ShippingDocumentPositionRepository shippingDocumentPositionRepository,
        ProductionDocumentRepository productionDocumentRepository,
        ProductionDocumentPositionRepository productionDocumentPositionRepository,
        UserHelper userHelper,
        LogisticUnitRepository logisticUnitRepository,
        PlaceRepository placeRepository,
        DeliveryDocumentRepository deliveryDocumentRepository,
        DeliveryDocumentPositionRepository deliveryDocumentPositionRepository)
    {
      // Dependencies are stored as given, with no null checks, so a missing one only surfaces when
      // a method that uses it runs. The class keeps no other state between calls.
      _eventOccurrenceRepository = eventOccurrenceRepository;
      _userRepository = userRepository;
      _shippingDocumentRepository = shippingDocumentRepository;
      _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
      _productionDocumentRepository = productionDocumentRepository;
      _productionDocumentPositionRepository = productionDocumentPositionRepository;
      _userHelper = userHelper;
      _logisticUnitRepository = logisticUnitRepository;
      _placeRepository = placeRepository;
      _deliveryDocumentRepository = deliveryDocumentRepository;
      _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
    }

    /// <summary>
    ///   Сохранение события аутентификации пользователя
    /// </summary>
    public async Task UserAuthenticated(DateTimeOffset dateTimeOffset, long userId, string login, bool passwordCorrect, EventSource eventSource, CancellationToken cancellationToken)
    {
      // LocalDateTime converts the offset to the server's local clock time, so the stored time
      // loses its original offset; every method here does the same. Whatever LoadAsync returns for
      // the id is stored as the user, with no check in this method.
      var eventOccurrence = new EventOccurrence
      {
        DateTime = dateTimeOffset.LocalDateTime,
        LoggedUser = await _userRepository.LoadAsync(userId, cancellationToken),
        EventTransactionType = EventTransactionType.AuthenticationEvent,
        EventType = EventType.AuthenticationEvent,
        Details = $"{login}:{passwordCorrect}",
        EventSource = eventSource
      };

      // One record is written per attempt, whether the password was right or wrong. Details holds
      // the login and the flag separated by a colon, for example "operator:False", since a bool
      // formats as True or False.
      await _eventOccurrenceRepository.SaveAsync(eventOccurrence, cancellationToken);
    }

    /// <summary>
    /// Records a new supplier as a generic Other event. The record links the supplier entity itself
    /// and keeps its reference as text.
    /// </summary>
    public async Task SupplierCreated(DateTimeOffset dateTimeOffset, long userId, DataModel.Deliveries.Supplier supplier, EventSource eventSource, CancellationToken cancellationToken)
    {
      // A null Reference is stored as an empty string, so Details is never null for this event.
      var eventOccurrence = new EventOccurrence
      {
        DateTime = dateTimeOffset.LocalDateTime,
        LoggedUser = await _userRepository.LoadAsync(userId, cancellationToken),
        EventTransactionType = EventTransactionType.Other,
        EventType = EventType.Other,
        Details = supplier.Reference ?? "",
        EventSource = eventSource,
        Supplier = supplier
      };

      await _eventOccurrenceRepository.SaveAsync(eventOccurrence, cancellationToken);
    }

    /// <summary>
    /// Works the same way as SupplierCreated, but fills Recipient instead of Supplier.
    /// </summary>
    public async Task RecipientCreated(DateTimeOffset dateTimeOffset, long userId, DataModel.Recipients.Recipient recipient, EventSource eventSource, CancellationToken cancellationToken)
    {
      // A null Reference again becomes an empty string in Details.
      var eventOccurrence = new EventOccurrence
      {
        DateTime = dateTimeOffset.LocalDateTime,
        LoggedUser = await _userRepository.LoadAsync(userId, cancellationToken),
        EventTransactionType = EventTransactionType.Other,
        EventType = EventType.Other,
        Details = recipient.Reference ?? "",
        EventSource = eventSource,
        Recipient = recipient
      };

      await _eventOccurrenceRepository.SaveAsync(eventOccurrence, cancellationToken);
    }

    #region Приходные документы на производство

    /// <summary>
    ///   Сохранение события, связанного с созданием или обновлением приходного документа на производство
    /// </summary>
    public async Task ProductionDocumentCreated(DateTimeOffset dateTimeOffset, long userId, long documentId, EventSource eventSource, bool updated, CancellationToken cancellationToken)
    {
      // If the document is missing, the method returns without error and records nothing, so the
      // caller gets no sign that no event was saved.
      var document = await _productionDocumentRepository.GetAsync(documentId, cancellationToken);

      if (document == null)
        return;

      // The user is loaded only after the document is found. The same user object is reused for
      // the document record and for every position record.
      var user = await _userRepository.LoadAsync(userId, cancellationToken);

      //Сохранение события о создании или обновлении документа
      var eventOccurrence = new EventOccurrence
      {
        DateTime = dateTimeOffset.LocalDateTime,
        LoggedUser = user,
        EventTransactionType = EventTransactionType.ProductionDocument,
        EventType = updated ? EventType.DocumentUpdated : EventType.DocumentCreated,
        EventSource = eventSource,
        Recipient = document.Recipient,
        DocumentNumber = document.Number
      };

      // The document record is saved before positions are read, so it comes first in the log. Each
      // save is awaited before the next one starts.
      await _eventOccurrenceRepository.SaveAsync(eventOccurrence, cancellationToken);

      //Сохранение события о создании или обновлении позиции документа
      var documentPositions = await _productionDocumentPositionRepository.FindPositionsOfDocumentAsync(document, cancellationToken);

      // One extra record is saved per position. A document with three positions yields four
      // records in total, all with the same timestamp. A document with no positions gets only the
      // document record.
      foreach (var documentPosition in documentPositions)
      {
        // Before and After hold the same material and planned quantity because this is a snapshot
        // of the position, not a change. A planned 10 is stored as 10 before and 10 after. The
        // updated flag chooses Updated or Created here, matching the document record.
        eventOccurrence = new EventOccurrence
        {
          DateTime = dateTimeOffset.LocalDateTime,
          LoggedUser = user,
          EventTransactionType = EventTransactionType.ProductionDocument,
          EventType = updated ? EventType.DocumentPositionUpdated : EventType.DocumentPositionCreated,
          MaterialBefore = documentPosition.Material,
          MaterialAfter = documentPosition.Material,
          EventSource = eventSource,
          Recipient = document.Recipient,
          DocumentNumber = document.Number,
          NetUnitPrice = documentPosition.NetUnitPrice,
          QuantityBefore = documentPosition.PlannedQuantity,
          QuantityAfter = documentPosition.PlannedQuantity
        };

        await _eventOccurrenceRepository.SaveAsync(eventOccurrence, cancellationToken);
      }
    }

    /// <summary>
    ///   Сохранение события, связанного со статусом позиции приходного документа на производство
    /// </summary>
    public async Task ProductionDocumentPositionStatusChanged(DateTimeOffset dateTimeOffset, long userId, long positionId, ProductionDocumentPositionStatus statusBefore, 
      ProductionDocumentPositionStatus statusAfter, EventSource eventSource, CancellationToken cancellationToken)
    {
      // Recipient and document number are read through the position's ProductionDocument rather
      // than loaded separately. A missing position ends the call with nothing saved.
      var documentPosition = await _productionDocumentPositionRepository.GetAsync(positionId, cancellationToken);

      if (documentPosition == null)
        return;

      // Both statuses are stored as their ToDescription() text rather than as enum values.
      // Material is copied into Before and After because only the status changed.
      var user = await _userRepository.LoadAsync(userId, cancellationToken);

      //Сохранение события об изменении статуса позиции документа
      var eventOccurrence = new EventOccurrence
      {
        DateTime = dateTimeOffset.LocalDateTime,
        LoggedUser = user,
        EventTransactionType = EventTransactionType.ProductionDocument,
        EventType = EventType.PositionStatusChanged,
        EventSource = eventSource,
        MaterialBefore = documentPosition.Material,
        MaterialAfter = documentPosition.Material,
        Recipient = documentPosition.ProductionDocument.Recipient,
        DocumentNumber = documentPosition.ProductionDocument.Number,
        StatusBefore = statusBefore.ToDescription(),
        StatusAfter = statusAfter.ToDescription()
      };

      await _eventOccurrenceRepository.SaveAsync(eventOccurrence, cancellationToken);
    }

    #endregion

	#region Расходные документы

	/// <summary>
	///   Сохранение события, связанного с созданием или обновлением расходного документа
	/// </summary>
	public async Task ShippingDocumentCreated(DateTimeOffset dateTimeOffset, long userId, long documentId, EventSource eventSource, bool updated, CancellationToken cancellationToken)
    {
      // Shipping documents follow the same create/update pattern as production documents. The
      // transaction category is not fixed, though: it is derived from the document type.
      var document = await _shippingDocumentRepository.FindByIdAsync(documentId, cancellationToken);

      if (document == null)
        return;

      // The user is loaded only once the document is known to exist, and is then shared by all
      // records of this call.
      var user = await _userRepository.LoadAsync(userId, cancellationToken);

      //Сохранение события о создании или обновлении документа
      var eventOccurrence = new EventOccurrence
      {
        DateTime = dateTimeOffset.LocalDateTime,
        LoggedUser = user,
        EventTransactionType = GetTransactionType(document.DocumentType),
        EventType = updated ? EventType.DocumentUpdated : EventType.DocumentCreated,
        EventSource = eventSource,
        Recipient = document.Recipient,
        DocumentNumber = document.Number
      };

      // GetTransactionType is evaluated again for each record but gives the same result for one
      // document. For example, a Commission document tags the document record and every position
      // record as Commission.
      await _eventOccurrenceRepository.SaveAsync(eventOccurrence, cancellationToken);

      //Сохранение события о создании или обновлении позиции документа
      var documentPositions = await _shippingDocumentPositionRepository.FindPositionsOfDocumentAsync(document, cancellationToken);

      // Every position of the document adds one record after the document record, each carrying
      // its net unit price and planned quantity.
      foreach (var documentPosition in documentPositions)
      {
        // As with production positions, Before equals After for both material and quantity.
        eventOccurrence = new EventOccurrence
        {
          DateTime = dateTimeOffset.LocalDateTime,
          LoggedUser = user,
          EventTransactionType = GetTransactionType(document.DocumentType),
          EventType = updated ? EventType.DocumentPositionUpdated : EventType.DocumentPositionCreated,
          MaterialBefore = documentPosition.Material,
          MaterialAfter = documentPosition.Material,
          EventSource = eventSource,
          Recipient = document.Recipient,
          DocumentNumber = document.Number,
          NetUnitPrice = documentPosition.NetUnitPrice,
          QuantityBefore = documentPosition.PlannedQuantity,
          QuantityAfter = documentPosition.PlannedQuantity
        };

        await _eventOccurrenceRepository.SaveAsync(eventOccurrence, cancellationToken);
      }
    }

    /// <summary>
    ///   Сохранение события о выполнении позиции расходного документа
    /// </summary>
    public async Task ShippingPositionPerformed(DateTimeOffset dateTimeOffset, long userId, long positionId, string logisticUnitReference, string placeReference, decimal quantity, EventSource eventSource, CancellationToken cancellationToken)
    {
      // The user comes from UserHelper instead of UserRepository. It is fetched before the
      // position, so it is loaded even when the position turns out to be missing.
      var user = await _userHelper.GetUserAsync(userId);
      // This lookup is given no cancellation token, so cancelling the call does not reach it.
      var position = await _shippingDocumentPositionRepository.FindByIdAsync(positionId);

      if (position == null)
        return;

      // The place is looked up by its reference and written to both PlaceBefore and PlaceAfter.
      // The logistic unit is kept only as the reference string passed in. Whatever the lookup
      // returns for an unknown reference is stored unchanged.
      var place = await _placeRepository.FindByReferenceAsync(placeReference, cancellationToken);

        //Сохранение события об исполнении позиции
        var eventOccurrence = new EventOccurrence
      {
        DateTime = dateTimeOffset.LocalDateTime,
        LoggedUser = user,
        EventTransactionType = GetTransactionType(position.ShippingDocument.DocumentType),
        EventType = EventType.PositionPerformed,
        MaterialBefore = position.Material,
        MaterialAfter = position.Material,
        EventSource = eventSource,
        Recipient = position.ShippingDocument.Recipient,
        DocumentNumber = position.ShippingDocument.Number,
        LogisticUnitReference = logisticUnitReference,
        PlaceAfter = place,
        PlaceBefore = place,
        QuantityBefore = quantity,
        QuantityAfter = quantity
      };

      // Both quantity fields hold the quantity the caller reports as performed, not the position's
      // planned quantity. Performing 4 of a planned 10 records 4 before and 4 after.
      await _eventOccurrenceRepository.SaveAsync(eventOccurrence, cancellationToken);
    }

    /// <summary>
    ///   Сохранение события, связанного со статусом расходного документа
    /// </summary>
    public async Task ShippingDocumentStatusChanged(DateTimeOffset dateTimeOffset, long userId, long documentId, DocumentStatus statusBefore, DocumentStatus statusAfter, EventSource eventSource, CancellationToken cancellationToken)
    {
      // Records a document-level status change. The record has no material, since no single
      // position is involved.
      var document = await _shippingDocumentRepository.FindByIdAsync(documentId, cancellationToken);

      if (document == null)
        return;

      // The user is loaded only after the document exists, as in the other document methods.
      var user = await _userRepository.LoadAsync(userId, cancellationToken);

      //Сохранение события об изменении статуса документа
      var eventOccurrence = new EventOccurrence
      {
        DateTime = dateTimeOffset.LocalDateTime,
        LoggedUser = user,
        EventTransactionType = GetTransactionType(document.DocumentType),
        EventType = EventType.PositionStatusChanged,
        EventSource = eventSource,
        Recipient = document.Recipient,
        DocumentNumber = document.Number,
        StatusBefore = statusBefore.ToDescription(),
        StatusAfter = statusAfter.ToDescription()
      };

      // Both statuses are saved as description text, so the log reads in human terms rather than
      // as enum numbers.
      await _eventOccurrenceRepository.SaveAsync(eventOccurrence, cancellationToken);
    }

    /// <summary>
    /// Получить тип транзакции события по документу
    /// </summary>
    private static EventTransactionType GetTransactionType(ShippingDocumentType documentType)
    {
      // The result starts as InnerTransportation, so any shipping type not listed below falls back
      // to it. ConsumationTransportation maps to the same value explicitly.
      var eventTransactionType = EventTransactionType.InnerTransportation;

      // Overload resolution on the enum's type chooses this version for shipping documents and the
      // one below for delivery documents.
      switch (documentType)
      {
        case ShippingDocumentType.ConsumationTransportation:
          eventTransactionType = EventTransactionType.InnerTransportation;
          break;
        case ShippingDocumentType.Shipping:
          eventTransactionType = EventTransactionType.Shipping;
          break;
        case ShippingDocumentType.Commission:
          eventTransactionType = EventTransactionType.Commission;
          break;
        case ShippingDocumentType.ProductionConsumption:
          eventTransactionType = EventTransactionType.ProductionConsumption;
          break;
      }

      // Every path returns a defined category, and no input throws.
      return eventTransactionType;
    }

    #endregion

    #region Приходные документы

    /// <summary>
    ///   Сохранение события, связанного с созданием или обновлением приходного документа
    /// </summary>
    public async Task DeliveryDocumentCreated(DateTimeOffset dateTimeOffset, long userId, long documentId, EventSource eventSource, bool updated, CancellationToken cancellationToken)
    {
      // Delivery documents use the same pattern, but link the Supplier rather than a Recipient.
      var document = await _deliveryDocumentRepository.FindByIdAsync(documentId, cancellationToken);

      if (document == null)
        return;

      // One user lookup serves the document record and all of its position records.
      var user = await _userRepository.LoadAsync(userId, cancellationToken);

      //Сохранение события о создании или обновлении документа
      var eventOccurrence = new EventOccurrence
      {
        DateTime = dateTimeOffset.LocalDateTime,
        LoggedUser = user,
        EventTransactionType = GetTransactionType(document.DocumentType),
        EventType = updated ? EventType.DocumentUpdated : EventType.DocumentCreated,
        EventSource = eventSource,
        Supplier = document.Supplier,
        DocumentNumber = document.Number
      };

      // The document record is saved first, and position records follow it in repository order.
      await _eventOccurrenceRepository.SaveAsync(eventOccurrence, cancellationToken);

      //Сохранение события о создании или обновлении позиции документа
      var documentPositions = await _deliveryDocumentPositionRepository.FindPositionsOfDocumentAsync(document, cancellationToken);

      // Each position adds one record, so the number of records saved equals the position count
      // plus one.
      foreach (var documentPosition in documentPositions)
      {
        // Before and After again repeat the same material and planned quantity, because this
        // records a snapshot rather than a change.
        eventOccurrence = new EventOccurrence
        {
          DateTime = dateTimeOffset.LocalDateTime,
          LoggedUser = user,
          EventTransactionType = GetTransactionType(document.DocumentType),
          EventType = updated ? EventType.DocumentPositionUpdated : EventType.DocumentPositionCreated,
          MaterialBefore = documentPosition.Material,
          MaterialAfter = documentPosition.Material,
          EventSource = eventSource,
          Supplier = document.Supplier,
          DocumentNumber = document.Number,
          NetUnitPrice = documentPosition.NetUnitPrice,
          QuantityBefore = documentPosition.PlannedQuantity,
          QuantityAfter = documentPosition.PlannedQuantity
        };

        await _eventOccurrenceRepository.SaveAsync(eventOccurrence, cancellationToken);
      }
    }

    /// <summary>
    ///   Сохранение события, связанного со статусом приходного документа
    /// </summary>
    public async Task DeliveryDocumentStatusChanged(DateTimeOffset dateTimeOffset, long userId, long documentId, DocumentStatus statusBefore, DocumentStatus statusAfter, EventSource eventSource, CancellationToken cancellationToken)
    {
      // If the document is missing, nothing is recorded and no error is raised.
      var document = await _deliveryDocumentRepository.FindByIdAsync(documentId, cancellationToken);

      if (document == null)
        return;

      // Status texts come from ToDescription(), as in the shipping version.
      var user = await _userRepository.LoadAsync(userId, cancellationToken);

      //Сохранение события об изменении статуса документа
      var eventOccurrence = new EventOccurrence
      {
        DateTime = dateTimeOffset.LocalDateTime,
        LoggedUser = user,
        EventTransactionType = GetTransactionType(document.DocumentType),
        EventType = EventType.PositionStatusChanged,
        EventSource = eventSource,
        Supplier = document.Supplier,
        DocumentNumber = document.Number,
        StatusBefore = statusBefore.ToDescription(),
        StatusAfter = statusAfter.ToDescription()
      };

      // One record is saved per status change, tagged with the category derived from the delivery
      // type.
      await _eventOccurrenceRepository.SaveAsync(eventOccurrence, cancellationToken);
    }

    /// <summary>
    /// Получить тип транзакции события по документу
    /// </summary>
    private static EventTransactionType GetTransactionType(DeliveryDocumentType documentType)
    {
      // The result starts as Delivering, so any delivery type not listed below is logged as an
      // ordinary delivery.
      var eventTransactionType = EventTransactionType.Delivering;

      // Return and ProductionDelivery get their own categories, and Delivery maps to the default
      // explicitly.
      switch (documentType)
      {
        case DeliveryDocumentType.Delivery:
          eventTransactionType = EventTransactionType.Delivering;
          break;
        case DeliveryDocumentType.Return:
          eventTransactionType = EventTransactionType.Return;
          break;
        case DeliveryDocumentType.ProductionDelivery:
          eventTransactionType = EventTransactionType.ProductionDelivering;
          break;
      }

      // Like the shipping overload, this always returns a category and never throws.
      return eventTransactionType;
    }

    #endregion
  }
}
