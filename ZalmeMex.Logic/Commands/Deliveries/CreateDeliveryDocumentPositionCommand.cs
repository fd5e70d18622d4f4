/*
 * Adds one position to an existing delivery document: the command carries the document id and the
 * position DTO. The handler repeats, for a single line, the per-position steps of
 * CreateDeliveryDocumentCommandHandler. It refuses a closed document, saves a new lot, maps the
 * position and its references, converts the price, saves the position and recomputes the document
 * sum. All of this runs in one unit of work whose Complete call is reached only if no step throws.
 */
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Helpers;
using ZalmeMex.Logic.Helpers.Deliveries;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.DeliveryService;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.DataModel.Invoices;

namespace ZalmeMex.Logic.Commands.Deliveries
{
  public class CreateDeliveryDocumentPositionCommand : UserRequest<long>
  {
    /// <summary>
    /// Id of the delivery document that receives the new position.
    /// </summary>
    public long DocumentId { get; }

    public DeliveryDocumentPositionDto Position { get; }

    public CreateDeliveryDocumentPositionCommand(long documentId, DeliveryDocumentPositionDto position)
    {
      DocumentId = documentId;
      Position = position;
    }
  }

  public class CreateDeliveryDocumentPositionCommandHandler : IRequestHandler<CreateDeliveryDocumentPositionCommand, long>
  {
    private readonly UnitOfWorkFactory _factory;
    private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
    private readonly DeliveryDocumentHelper _deliveryDocumentHelper;
    private readonly LotRepository _lotRepository;
    private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;
    private readonly CurrencyHelper _currencyHelper;

    public CreateDeliveryDocumentPositionCommandHandler(UnitOfWorkFactory factory, DeliveryDocumentRepository deliveryDocumentRepository, DeliveryDocumentHelper deliveryDocumentHelper, LotRepository lotRepository, DeliveryDocumentPositionRepository deliveryDocumentPositionRepository, CurrencyHelper currencyHelper)
    {
      _factory = factory;
      _deliveryDocumentRepository = deliveryDocumentRepository;
      _deliveryDocumentHelper = deliveryDocumentHelper;
      _lotRepository = lotRepository;
      _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
      _currencyHelper = currencyHelper;
    }

    public async Task<long> Handle(CreateDeliveryDocumentPositionCommand request, CancellationToken cancellationToken)
    {
      using var worker = _factory.Create();

      // The default currency is fetched here so it can be compared with the currency already
      // stored on the document. That currency is not re-resolved in this handler.
      var document = await _deliveryDocumentRepository.FindByIdAsync(request.DocumentId, cancellationToken);
      var defaultCurrency = await _currencyHelper.GetDefaultCurrency();

      // A closed document rejects new positions before any lot or position is created.
      if (document.DocumentStatus == DocumentStatus.Closed)
      {
        throw new WmsException(ErrorMessages.Document0HasBeenAlreadyClosed, document.Number);
      }

      var position = new DeliveryDocumentPosition
      {
        Lot = new DataModel.ContainerManagement.Lot()
      };

      // The lot is filled from the DTO only when one is given. It then takes the document's
      // supplier and the current time, and is saved before the position is mapped.
      if (request.Position.Lot is { } location)
      {
        LotMapper.MapToDomain(location, position.Lot);
      }

      position.Lot.Supplier = document.Supplier;
      position.Lot.Time = System.DateTime.Now;

      await _lotRepository.SaveAsync(position.Lot, cancellationToken);

      DeliveryDocumentPositionMapper.MapToDomain(request.Position, position);

      // Same conversion rule as document creation: a non-default currency multiplies by the
      // document rate, so a price of 10 at rate 4.3 becomes 43, while the default currency copies
      // the price.
      position.NetUnitPrice =
        defaultCurrency != document.Currency
        ? position.NetUnitPriceInCurrency * document.CurrencyExchangeRate
        : position.NetUnitPriceInCurrency;

      position.DeliveryDocument = document;

      await _deliveryDocumentHelper.MapPositionReferences(request.Position, position);

      position.DeliveryDocument = document;

      await _deliveryDocumentPositionRepository.SaveAsync(position, cancellationToken);
      // The sum is recomputed after this position is saved, so it includes the new line.
      await _deliveryDocumentHelper.UpdateDocumentSum(document);

      worker.Complete();

      // The id of the saved position is returned to the caller, not the document id.
      return position.Id;
    }
  }
}
