/*
 * Applies a full edit of an open delivery document: header, references and the complete set of
 * positions. Inside an event-store scope and a unit of work it maps the DTO onto the document and
 * deletes positions the DTO no longer lists. It then creates or updates each listed position
 * together with its lot, converting the price into the default currency. It finishes by appending
 * an update event, recomputing the document sum, completing the unit of work and submitting the
 * events.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.ContainerManagement;
using ZalmeMex.DataModel.Deliveries;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.ContainerManagement;
using ZalmeMex.Logic.DtoMappings.Deliveries;
using ZalmeMex.Logic.Helpers.Deliveries;
using ZalmeMex.Logic.Helpers.Events;
using ZalmeMex.Logic.Queries.Currencies;
using ZalmeMex.Logic.Repositories.ContainerManagement;
using ZalmeMex.Logic.Repositories.Deliveries;
using ZalmeMex.Resources;
using ZalmeMex.Events.Store;
using ZalmeMex.Logic.Events.Deliveries;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using System;

namespace ZalmeMex.Logic.Commands.Deliveries
{
    public class UpdateDeliveryDocumentCommandHandler : IRequestHandler<UpdateDeliveryDocumentCommand,Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly DeliveryDocumentRepository _deliveryDocumentRepository;
        private readonly DeliveryDocumentHelper _deliveryDocumentHelper;
        private readonly EventRecorderOld _eventRecorderOld;
        private readonly LotRepository _lotRepository;
        private readonly DeliveryDocumentPositionRepository _deliveryDocumentPositionRepository;
        private readonly IEventStore _eventStore;
        private readonly IMediator _mediator;

        public UpdateDeliveryDocumentCommandHandler(UnitOfWorkFactory factory,
            DeliveryDocumentRepository deliveryDocumentRepository,
            DeliveryDocumentHelper deliveryDocumentHelper,
            EventRecorderOld eventRecorderOld,
            LotRepository lotRepository, 
            DeliveryDocumentPositionRepository deliveryDocumentPositionRepository,
            IEventStore eventStore,
            IMediator mediator)
        {
            _factory = factory;
            _deliveryDocumentRepository = deliveryDocumentRepository;
            _deliveryDocumentHelper = deliveryDocumentHelper;
            _eventRecorderOld = eventRecorderOld;
            _lotRepository = lotRepository;
            _deliveryDocumentPositionRepository = deliveryDocumentPositionRepository;
            _eventStore = eventStore;
            _mediator = mediator;
        }

        public async Task<Unit> Handle(UpdateDeliveryDocumentCommand request, CancellationToken cancellationToken)
        {
           
            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create())
                {
                    var document = await _deliveryDocumentRepository.GetAsync(request.DocumentId, cancellationToken);

                    // Closed documents cannot be edited; the error message includes the status
                    // description.
                    if (document.DocumentStatus == DocumentStatus.Closed)
                    {
                        throw new WmsException(ErrorMessages.CannotUpdateDeliveryDocument,
                            document.DocumentStatus.ToDescription());
                    }

                    // Header fields are mapped first and references resolved second. The document
                    // is saved before its positions are touched.
                    DeliveryDocumentMapper.MapToDomain(request.DocumentDto, document);
                    await _deliveryDocumentHelper.MapDocumentReferences(request.DocumentDto, document);
                    await _deliveryDocumentRepository.UpdateAsync(document, cancellationToken);

                    foreach (var deliveryDocumentPosition in document.Positions)
                    {
                        // A stored position whose Id matches none in the DTO is recorded as
                        // deleted and removed. An empty DTO position list therefore deletes every
                        // position of the document.
                        if (request.DocumentDto.Positions.All(x => x.Id != deliveryDocumentPosition.Id))
                        {
                            await _eventRecorderOld.RegisterDeliveryDocumentPositionDelete(
                                document, deliveryDocumentPosition);
                            await _deliveryDocumentPositionRepository.DeleteAsync(deliveryDocumentPosition,
                                cancellationToken);
                        }
                    }

                    // The default currency is fetched once and reused for every position's price
                    // conversion.
                    var defaultCurrency = await _mediator.Send(new DefaultCurrencyQuery(), cancellationToken);

                    foreach (var positionDto in request.DocumentDto.Positions)
                    {
                        // A DTO whose Id matches no stored position yields a new position attached
                        // to this document.
                        var position = document.Positions.FirstOrDefault(x => x.Id == positionDto.Id) ??
                                       new DeliveryDocumentPosition()
                                       {
                                           DeliveryDocument = document
                                       };
                        
                        // Every position ends up with a lot. A missing one is created with the
                        // current time, and the DTO's lot data, if any, is then mapped onto it.
                        if (position.Lot == null)
                        {
                            position.Lot = new Lot()
                            {
                                Time = DateTime.Now
                            };
                        }
                        if (positionDto.Lot != null)
                        {
                            LotMapper.MapToDomain(positionDto.Lot,position.Lot);
                        }

                        // The lot's supplier always follows the document's supplier, and the lot
                        // is saved before the position that points to it.
                        position.Lot.Supplier = document.Supplier;
                        await _lotRepository.SaveOrUpdateAsync(position.Lot, cancellationToken);

                        DeliveryDocumentPositionMapper.MapToDomain(positionDto, position);
                        // When the DTO's currency equals the default currency, the price is taken
                        // as is. Otherwise it is multiplied by the document's rate; for example,
                        // 10.00 at rate 4.2 gives 42.00.
                        position.NetUnitPrice = defaultCurrency == request.DocumentDto.Currency
                            ? position.NetUnitPriceInCurrency
                            : position.NetUnitPriceInCurrency * document.CurrencyExchangeRate;

                        await _deliveryDocumentHelper.MapPositionReferences(positionDto, position);
                        
                        // A removed or inactive material aborts the whole update, because the
                        // exception leaves both using blocks before Complete is called.
                        if (position.Material.Removed || position.Material.Inactive)
                        {
                            throw new WmsException(ErrorMessages.Material__0__is_removed_or_inactive,position.Material.Reference );
                        }

                        await _deliveryDocumentPositionRepository.SaveOrUpdateAsync(position, cancellationToken);
                    }

                    // One update event covers the whole edit, however many positions changed.
                    scope.AppendEvents(Guid.NewGuid(), new DeliveryDocumentUpdatedEvent(request.User.Id,
                        request.DocumentId));
                            
                    await _deliveryDocumentHelper.UpdateDocumentSum(document);
                    worker.Complete();

                    // Here the events are submitted after Complete but still inside the unit of
                    // work's using block.
                    await scope.Submit(cancellationToken);
                    return Unit.Value;
                }
            }
        }
    }
}
