/*
 * Builds a new shipping document from one DTO, together with its positions, connected services and
 * links to other documents, and returns the new document's id. The DTO is validated first. Inside
 * one unit of work the number comes from the sequence helper, the address is saved, then the
 * document, then its positions and services, and the sum is recomputed last. A production position
 * status change and the creation itself are recorded as events in one event store scope. That
 * scope is submitted only after the unit of work block ends without an exception, and both events
 * go to the stream held in _streamId.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Common.Context;
using ZalmeMex.Common.Enums.Production;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Documents;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Events.Production;
using ZalmeMex.Logic.Events.Shipping;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Helpers.Shipping;
using ZalmeMex.Logic.Queries.Currencies;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Materials;
using ZalmeMex.Logic.Repositories.Production;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Logic.Validators.Shipment;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Resources;

namespace ZalmeMex.Logic.Commands.Shipping
{
    internal class CreateShippingDocumentCommandHandler : IRequestHandler<CreateShippingDocumentCommand, long>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly ShippingHelper _shippingHelper;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly UserRepository _userRepository;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly SequenceHelper _sequenceHelper;
        private readonly ProductionDocumentPositionRepository _productionDocumentPositionRepository;
        private readonly ProductionDocumentRepository _productionDocumentRepository;
        private readonly RegionRepository _regionRepository;
        private readonly CountryRepository _countryRepository;
        private readonly IEventStore _eventStore;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly ShippingDocumentConnectedServiceRepository _shippingDocumentConnectedServiceRepository;
        /// <summary>
        /// One stream id per handler instance; the status change event and the creation event this
        /// handler appends both go to this stream.
        /// </summary>
        private readonly Guid _streamId = Guid.NewGuid();

        public CreateShippingDocumentCommandHandler(UnitOfWorkFactory factory,
            IMediator mediator, ShippingHelper shippingHelper,
            ShippingDocumentRepository shippingDocumentRepository,
            UserRepository userRepository,
            DocumentNumberRepository documentNumberRepository,
            SequenceHelper sequenceHelper,
            ProductionDocumentPositionRepository productionDocumentPositionRepository,
            ProductionDocumentRepository productionDocumentRepository,
            RegionRepository regionRepository, CountryRepository countryRepository,
            IEventStore eventStore,
            ShippingDocumentPositionRepository shippingDocumentPositionRepository,
            ShippingDocumentConnectedServiceRepository shippingDocumentConnectedServiceRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _shippingHelper = shippingHelper;
            _shippingDocumentRepository = shippingDocumentRepository;
            _userRepository = userRepository;
            _documentNumberRepository = documentNumberRepository;
            _sequenceHelper = sequenceHelper;
            _productionDocumentPositionRepository = productionDocumentPositionRepository;
            _productionDocumentRepository = productionDocumentRepository;
            _regionRepository = regionRepository;
            _countryRepository = countryRepository;
            _eventStore = eventStore;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _shippingDocumentConnectedServiceRepository = shippingDocumentConnectedServiceRepository;
        }

        public async Task<long> Handle(CreateShippingDocumentCommand request, CancellationToken cancellationToken)
        {
            // Validation runs before any lookup, save or event.
            ShippingDocumentDtoValidator.Validate(request.ShippingDocumentDto);

            // Both timestamps come from the local clock when handling starts; IssueDate gets the
            // same kind of default further down when the DTO gives none.
            var document = new ShippingDocument
            {
                CreateDate = DateTime.Now,
                LastOperationDate = DateTime.Now,
            };

            // Events are collected in this scope while the unit of work runs and are submitted
            // only after it is disposed, so an exception anywhere inside skips Submit.
            using (var scope = _eventStore.CreateScope(null))
            {
                string number;
                int lastNumber;

                using (var worker = _factory.Create(false, true))
                {
                    // Sprawdzanie, czy już istnieje dokument o takim numerze
                    var existingDocument = await _shippingDocumentRepository.FindByNumberAsync(
                        request.ShippingDocumentDto.Number, cancellationToken);
                    // The check uses the number sent in the DTO, before the sequence helper
                    // assigns the final number below.
                    if (existingDocument != null)
                    {
                        throw new WmsException(ErrorMessages.DocumentWithNumber0AlreadyExists,
                            request.ShippingDocumentDto.Number);
                    }

                    ShippingDocumentMapper.MapToDomain(request.ShippingDocumentDto, document);

                    // IssueDate must be set before the sequence call below, which reads
                    // IssueDate.Value.
                    if (document.IssueDate == null)
                    {
                        document.IssueDate = DateTime.Now;
                    }

                    // Taken from the DTO list, so a null list gives 0.
                    document.PositionCount = request.ShippingDocumentDto.Positions?.Count ?? 0;

                    document.Creator = await _userRepository.LoadAsync(request.User.Id, cancellationToken);

                    (number, lastNumber) = await _sequenceHelper.GetAndUpdateLastNumber(request.ShippingDocumentDto.DocumentNumber, document.Number, document.IssueDate.Value);
                    // The sequence helper receives the numbering definition from the DTO, the
                    // number the mapper set and the issue date. Its returned number overwrites the
                    // mapped one, and lastNumber is stored with it.
                    document.Number = number;
                    document.LastNumber = lastNumber;

                    // A document may be based on an order, but collections and corrections are
                    // refused when an order number is given; the order is looked up by number and
                    // assigned as found.
                    if (!string.IsNullOrEmpty(request.ShippingDocumentDto.OrderNumber))
                    {
                        if (request.ShippingDocumentDto.DocumentType == ShippingDocumentType.Collection ||
                            request.ShippingDocumentDto.DocumentType == ShippingDocumentType.Correction)
                        {
                            throw new WmsException(ErrorMessages.TheOrderCannotBeCreatedBasedOnTheOrder);
                        }
                        var order = await _shippingDocumentRepository.FindByNumberAsync(
                            request.ShippingDocumentDto.OrderNumber, cancellationToken);
                        document.Order = order;
                    }

                    // Same rule for offers: an offer document cannot refer to another offer, while
                    // any other type may.
                    if (!string.IsNullOrEmpty(request.ShippingDocumentDto.OfferNumber))
                    {
                        if (request.ShippingDocumentDto.DocumentType == ShippingDocumentType.Offer)
                        {
                            throw new WmsException(ErrorMessages.The_offer_cannot_be_created_based_on_the_offer);
                        }
                        var offer = await _shippingDocumentRepository.FindByNumberAsync(
                            request.ShippingDocumentDto.OfferNumber, cancellationToken);
                        document.Offer = offer;
                    }

                    // DocumentNumber is loaded as an entity by id, replacing whatever the mapper
                    // put there.
                    document.DocumentNumber = await _documentNumberRepository.GetAsync(
                        request.ShippingDocumentDto.DocumentNumber.Id, cancellationToken);

                    _shippingHelper.MapDocumentReferences(request.ShippingDocumentDto, document);

                    // Linking a production position can also advance it. When
                    // SetParentInProgressAfterCreating is set and the position is Released, it
                    // moves to InProgress, is updated, and a Released to InProgress event is
                    // appended. Any other status is left as it is.
                    if (request.ShippingDocumentDto.ProductionDocumentPositionId != null)
                    {
                        var position = await _productionDocumentPositionRepository.GetAsync(
                            request.ShippingDocumentDto.ProductionDocumentPositionId.Value, cancellationToken);
                        document.ProductionDocumentPosition = position;
                        if (document.SetParentInProgressAfterCreating &&
                            position.Status == ProductionDocumentPositionStatus.Released)
                        {
                            position.Status = ProductionDocumentPositionStatus.InProgress;
                            await _productionDocumentPositionRepository.UpdateAsync(position, cancellationToken);
                            scope.AppendEvents(_streamId,
                                new ProductionDocumentPositionStatusChangedEvent(request.User.Id, position.Id,
                                    ProductionDocumentPositionStatus.Released,
                                    ProductionDocumentPositionStatus.InProgress));
                        }
                    }

                    // The address is its own entity. Region and Country are loaded by id when the
                    // DTO has them and left null otherwise, and the address is saved through the
                    // session before the document is saved.
                    if (request.ShippingDocumentDto.ShippingAddress != null)
                    {
                        document.ShippingAddress = new ShippingAddress();
                        ShippingAddressMapper.MapToDomain(request.ShippingDocumentDto.ShippingAddress, document.ShippingAddress);
                        document.ShippingAddress.Region = request.ShippingDocumentDto.ShippingAddress.Region != null ?
                                    await _regionRepository.LoadAsync(request.ShippingDocumentDto.ShippingAddress.Region.Id, cancellationToken) : null;
                        document.ShippingAddress.Country = request.ShippingDocumentDto.ShippingAddress.Country != null ?
                                    await _countryRepository.LoadAsync(request.ShippingDocumentDto.ShippingAddress.Country.Id, cancellationToken) : null;
                        await worker.Session.SaveAsync(document.ShippingAddress, cancellationToken);
                    }

                    // The document is saved before positions and services so they can point at it.
                    await _shippingDocumentRepository.SaveAsync(document, cancellationToken);

                    // The default currency is read once and compared for every position.
                    var defaultCurrency = await _mediator.Send(new DefaultCurrencyQuery(), cancellationToken);

                    if (request.ShippingDocumentDto.Positions != null)
                    {
                        // Positions are handled in PositionOrder order, whatever the order of the
                        // DTO list.
                        foreach (var positionDto in request.ShippingDocumentDto.Positions.OrderBy(p => p.PositionOrder))
                        {
                            var position = new ShippingDocumentPosition
                            {
                                ShippingDocument = document,
                            };
                            ShippingDocumentPositionMapper.MapToDomain(positionDto, position);

                            // NetUnitPrice is copied from NetUnitPriceInCurrency when the DTO
                            // currency equals the default. Otherwise it is multiplied by the
                            // document's exchange rate; for example, 10.00 at rate 4.50 gives
                            // 45.00.
                            if (defaultCurrency == request.ShippingDocumentDto.Currency)
                            {
                                position.NetUnitPrice = position.NetUnitPriceInCurrency;
                            }
                            else
                            {
                                position.NetUnitPrice = position.NetUnitPriceInCurrency * document.CurrencyExchangeRate;
                            }

                            // The material check below runs after the helper has mapped the
                            // position's references.
                            _shippingHelper.MapPositionReferences(positionDto, position);

                            // A removed or inactive material throws, which skips Complete and
                            // Submit, so no creation event is appended.
                            if (position.Material.Removed || position.Material.Inactive)
                            {
                                throw new WmsException(ErrorMessages.Material__0__is_removed_or_inactive, position.Material.Reference);
                            }
                            await _shippingDocumentPositionRepository.SaveAsync(position, cancellationToken);
                        }
                    }

                    // Connected services follow the positions' pattern in list order, with no
                    // price conversion or material check.
                    if(request.ShippingDocumentDto.ConnectedServices != null)
                    {
                        foreach (var serviceDto in request.ShippingDocumentDto.ConnectedServices)
                        {
                            var service = new ShippingDocumentConnectedService
                            {
                                ShippingDocument = document,
                            };
                            ShippingDocumentConnectedServiceMapper.MapToDomain(serviceDto, service);

                            _shippingHelper.MapConnectedServiceReferences(serviceDto, service);

                            await _shippingDocumentConnectedServiceRepository.SaveAsync(service, cancellationToken);
                        }
                    }

                    // The sum is recomputed only after all positions and services are saved, and
                    // UpdateAsync then persists it on the document.
                    await _shippingHelper.UpdateDocumentSum(document);
                    await _shippingDocumentRepository.UpdateAsync(document, cancellationToken);

                    // Each listed child document gets this document's final number as its
                    // ParentNumber; the child is read synchronously from the session by id.
                    if (request.ShippingDocumentDto.ChildDocuments != null)
                    {
                        foreach (var childDocumentsDto in request.ShippingDocumentDto.ChildDocuments)
                        {
                            var childDocument =
                                worker.Session.Get<ShippingDocument>(childDocumentsDto.Id);
                            childDocument.ParentNumber = document.Number;
                            await _shippingDocumentRepository.UpdateAsync(childDocument, cancellationToken);
                        }
                    }

                    // Each listed production document is loaded and pointed at the new document.
                    if (request.ShippingDocumentDto.ProductionDocuments != null)
                    {
                        foreach (var productionDocumentDto in request.ShippingDocumentDto.ProductionDocuments)
                        {
                            var productionDocument = await _productionDocumentRepository.GetAsync(productionDocumentDto.Id, cancellationToken);
                            productionDocument.ShippingDocument = document;
                            await _productionDocumentRepository.UpdateAsync(productionDocument, cancellationToken);
                        }
                    }

                    // Reached only when every step above succeeded; any exception skips it.
                    worker.Complete();
                }
                // document.Id was set by the save above; this creation event is appended after the
                // unit of work block and submitted together with any status change event.
                scope.AppendEvents(_streamId,new ShippingDocumentCreatedEvent(request.User.Id, document.Id));
                await scope.Submit(cancellationToken);
           }

            return document.Id;
        }
    }
}
