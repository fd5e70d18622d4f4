/*
 * Creates a delivery document from a validated DTO inside one unit of work, then publishes a
 * creation event. The handler rejects a duplicate number, maps the DTO, and sets the creator,
 * dates and a sequence number. It resolves the currency, then saves one lot and one position per
 * DTO line. Next it recomputes the document sum and links a matching purchase document and its
 * order. The event scope opens before the unit of work, but the event is appended and submitted
 * only after the worker block ends, so an exception inside that block skips both the event and
 * Complete.
 */
using MediatR;
using NHibernate.Linq;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common;
using ZalmeMex.Common.Enums.Delivery;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.DataModel.Purchase;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Events.Deliveries;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Helpers.Deliveries;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Purchase;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Logic.Validators.Deliveries;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.DataModel.Invoices;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Events.Store;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Deliveries
{
  /// <summary>
  /// Новый документ на доставку
  /// </summary>
  public class CreateDeliveryDocumentCommandHandler : IRequestHandler<CreateDeliveryDocumentCommand, long>
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
    private readonly UserRepository _userRepository;
    private readonly DocumentNumberRepository _documentNumberRepository;
    private readonly SequenceHelper _sequenceHelper;
    private readonly DeliveryDocumentHelper _deliveryDocumentHelper;
    private readonly LotRepository _lotRepository;
    private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;
    private readonly IEventStore _eventStore;
    private readonly DocumentNumberSettingRepository _documentNumberSettingRepository;
    private readonly CurrencyHelper _currencyHelper;
    private readonly PurchaseDocumentRepository _purchaseDocumentRepository;



    public CreateDeliveryDocumentCommandHandler(UnitOfWorkFactory factory, DeliveryDocumentRepository deliveryDocumentRepository, UserRepository userRepository, DocumentNumberRepository documentNumberRepository, SequenceHelper sequenceHelper, DeliveryDocumentHelper deliveryDocumentHelper, LotRepository lotRepository, DeliveryDocumentPositionRepository deliveryDocumentPositionRepository, IEventStore eventStore, DocumentNumberSettingRepository documentNumberSettingRepository, CurrencyHelper currencyHelper, PurchaseDocumentRepository purchaseDocumentRepository)
    {
      _factory = factory;
      _deliveryDocumentRepository = deliveryDocumentRepository;
      _userRepository = userRepository;
      _documentNumberRepository = documentNumberRepository;
      _sequenceHelper = sequenceHelper;
      _deliveryDocumentHelper = deliveryDocumentHelper;
      _lotRepository = lotRepository;
      _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
      _eventStore = eventStore;
      _documentNumberSettingRepository = documentNumberSettingRepository;
      _currencyHelper = currencyHelper;
      _purchaseDocumentRepository = purchaseDocumentRepository;
    }

    public async Task<long> Handle(CreateDeliveryDocumentCommand request, CancellationToken cancellationToken)
    {
      // Validation runs before the event scope or unit of work exist, so an invalid DTO throws
      // without opening either.
      DeliveryDocumentDtoValidator.Validate(request.DocumentDto);

      var document = new DeliveryDocument();

      using var scope = _eventStore.CreateScope();

      using (var worker = _factory.Create())
      {
        // The duplicate check uses the number as sent in the DTO. The number saved later comes
        // from the sequence helper and can differ.
        var existingDocument = await _deliveryDocumentRepository.FindByNumberAsync(request.DocumentDto.Number, default);

        if (existingDocument != null)
        {
          throw new WmsException(ErrorMessages.DocumentWithNumber0AlreadyExists, request.DocumentDto.Number);
        }

        DeliveryDocumentMapper.MapToDomain(request.DocumentDto, document);

        document.CreateDate = DateTime.Now;
        document.Creator = await _userRepository.LoadAsync(request.User.Id, cancellationToken);
        // IssueDate is filled here when the DTO left it null, so the .Value passed to the sequence
        // helper below cannot throw.
        document.IssueDate ??= DateTime.Now;

        document.DocumentNumber = await _documentNumberRepository.GetAsync(request.DocumentDto.DocumentNumber.Id, cancellationToken);

        // The helper receives the number setting, the mapped number and the issue date, and
        // returns the number to store plus the LastNumber counter value kept with it.
        var (number, lastNumber) = await _sequenceHelper.GetAndUpdateLastNumber(request.DocumentDto.DocumentNumber, document.Number, document.IssueDate.Value);

        document.Number = number;
        document.LastNumber = lastNumber;

        await _deliveryDocumentHelper.MapDocumentReferences(request.DocumentDto, document);

        await _deliveryDocumentRepository.SaveAsync(document, cancellationToken);

        // Only an audit document still in Draft is moved to Collection. Any other status is left
        // as it is.
        if (document.AuditDocument != null && document.AuditDocument.Status == Common.Enums.AuditStatus.Draft)
        {
          document.AuditDocument.Status = Common.Enums.AuditStatus.Collection;

          await worker.Session.UpdateAsync(document.AuditDocument, cancellationToken);
        }

        // получение валюты по умолчанию и присвоение ее документу
        var defaultCurrency = await _currencyHelper.GetDefaultCurrency();
        // Currency priority: a currency already mapped from the DTO wins, then the currency of the
        // matching number setting, then the default currency. This must finish before the position
        // loop, which compares the final currency.
        var номер = await _documentNumberSettingRepository.FindForNumberAsync(document.DocumentNumber);

        if (номер != null && document.Currency == null)
        {
          document.Currency = номер.Currency;
        }

        document.Currency ??= defaultCurrency;

        if (request.DocumentDto.Positions != null && request.DocumentDto.Positions.Count > 0)
        {
          // Lines are processed in PositionOrder order, and a null or empty list skips the loop
          // entirely.
          foreach (var positionDto in request.DocumentDto.Positions.OrderBy(p => p.PositionOrder))
          {
            var position = new DeliveryDocumentPosition
            {
              Lot = new DataModel.ContainerManagement.Lot()
            };

            // Each position gets a new Lot that is filled from the DTO lot when one is given. It
            // is stamped with the document's supplier and the current time, then saved before the
            // position itself.
            if (positionDto.Lot is { } location)
            {
              LotMapper.MapToDomain(location, position.Lot);
            }

            position.Lot.Supplier = document.Supplier;
            position.Lot.Time = DateTime.Now;

            await _lotRepository.SaveAsync(position.Lot, cancellationToken);

            DeliveryDocumentPositionMapper.MapToDomain(positionDto, position);

            // When the document currency is not the default, the price is converted with the
            // document rate, for example 10 × 4.3 = 43. Otherwise the price is copied unchanged.
            position.NetUnitPrice =
              defaultCurrency != document.Currency
              ? position.NetUnitPriceInCurrency * document.CurrencyExchangeRate
              : position.NetUnitPriceInCurrency;

            position.DeliveryDocument = document;

            await _deliveryDocumentHelper.MapPositionReferences(positionDto, position);

            // The material check runs after MapPositionReferences, and it throws before this
            // position is saved. Lots and positions from earlier lines were saved in the same unit
            // of work, which is not completed.
            if (position.Material.Removed || position.Material.Inactive)
            {
              throw new WmsException(ErrorMessages.Material__0__is_removed_or_inactive, position.Material.Reference);
            }

            await _deliveryDocumentPositionRepository.SaveAsync(position, cancellationToken);
          }
        }

        // The sum is recomputed once, after every position has been saved.
        await _deliveryDocumentHelper.UpdateDocumentSum(document);

        if (!string.IsNullOrEmpty(document.InvoiceNumber))
        {
          // The purchase document is matched by invoice number and the same supplier. The first
          // match is taken, and no match leaves everything unlinked.
          var purchaseDocument = worker.Session.Query<PurchaseDocument>().FirstOrDefault(x => x.Number == document.InvoiceNumber
                                                                                              && x.Supplier == document.Supplier);

          if (purchaseDocument != null)
          {
            purchaseDocument.DeliveryDocument = document;

            // An order-type delivery document already tied to that purchase document becomes this
            // document's Order, and the document is updated to store the link.
            var order = worker.Session
                              .Query<DeliveryDocument>()
                              .FirstOrDefault(x => x.DocumentType == DeliveryDocumentType.Order
                                                && x.PurchaseDocument.Id == purchaseDocument.Id);

            if (order != null)
            {
              document.Order = order;

              await _deliveryDocumentRepository.UpdateAsync(document, cancellationToken);
            }

            await worker.Session.SaveOrUpdateAsync(purchaseDocument, cancellationToken);
          }
        }

        // Complete is reached only when every step above succeeded.
        worker.Complete();
      }

      // The creation event carries the user id and the new document id under a fresh Guid, and is
      // sent by Submit after the unit of work has closed.
      scope.AppendEvents(Guid.NewGuid(), new DeliveryDocumentCreatedEvent(request.User.Id, document.Id));

      await scope.Submit(cancellationToken);
      
      return document.Id;
    }
  }
}
