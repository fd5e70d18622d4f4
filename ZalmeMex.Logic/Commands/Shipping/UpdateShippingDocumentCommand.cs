/*
 * Applies an edited shipping document from a DTO to the stored document with the given id, and
 * only while that document is still New. Inside one unit of work the handler maps header fields
 * and references, replaces or clears the shipping address, and matches positions and connected
 * services to the DTO lists by id. It then recomputes the document sum and saves the document. The
 * unit of work sits inside an event store scope. A ShippingDocumentUpdatedEvent is appended and
 * submitted only after the unit of work has been completed and disposed without an exception.
 */
using MediatR;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Events.Store;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Events.Shipping;
using ZalmeMex.Logic.Helpers.Shipping;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Commands.Shipping
{
    /// <summary>
    /// Update command
    /// </summary>
    public class UpdateShippingDocumentCommand : UserRequest<Unit>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateShippingDocumentCommand"/> class.
        /// </summary>
        public UpdateShippingDocumentCommand(long id, ShippingDocumentDto shippingDocumentDto)
        {
            Id = id;
            ShippingDocumentDto = shippingDocumentDto;
        }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        public long Id { get; set; }

        /// <summary>
        /// Gets or sets the shipping document dto.
        /// </summary>
        /// <value>
        /// The shipping document dto.
        /// </value>
        public ShippingDocumentDto ShippingDocumentDto { get; set; }
    }

    /// <summary>
    /// Command handler
    /// </summary>
    public class UpdateShippingDocumentCommandHandler : IRequestHandler<UpdateShippingDocumentCommand, Unit>
    {
        /// <summary>
        /// Creates the unit of work whose Session is used directly below to save and update the
        /// shipping address.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingHelper _shippingHelper;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly RegionRepository _regionRepository;
        private readonly CountryRepository _countryRepository;
        /// <summary>
        /// Supplies the scope in which the update event is collected and then submitted after the
        /// data changes.
        /// </summary>
        private readonly IEventStore _eventStore;
        private readonly ShippingDocumentPositionRepository _shippingDocumentPositionRepository;
        private readonly ShippingDocumentConnectedServiceRepository _shippingDocumentConnectedServiceRepository;

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateShippingDocumentCommandHandler"/> class.
        /// </summary>
        /// <param name="factory">The factory.</param>
        /// <param name="shippingHelper">The shipping helper.</param>
        /// <param name="shippingDocumentRepository">The shipping document repository.</param>
        /// <param name="regionRepository">The region repository.</param>
        /// <param name="countryRepository">The country repository.</param>
        /// <param name="eventStore">The event store.</param>
        /// <param name="shippingDocumentPositionRepository">The shipping document position repository.</param>
        /// <param name="shippingDocumentConnectedServiceRepository">The shipping document connected service repository.</param>
        public UpdateShippingDocumentCommandHandler(
            UnitOfWorkFactory factory,
            ShippingHelper shippingHelper,
            ShippingDocumentRepository shippingDocumentRepository,
            RegionRepository regionRepository,
            CountryRepository countryRepository,
            IEventStore eventStore,
            ShippingDocumentPositionRepository shippingDocumentPositionRepository,
            ShippingDocumentConnectedServiceRepository shippingDocumentConnectedServiceRepository)
        {
            _factory = factory;
            _shippingHelper = shippingHelper;
            _shippingDocumentRepository = shippingDocumentRepository;
            _regionRepository = regionRepository;
            _countryRepository = countryRepository;
            _eventStore = eventStore;
            _shippingDocumentPositionRepository = shippingDocumentPositionRepository;
            _shippingDocumentConnectedServiceRepository = shippingDocumentConnectedServiceRepository;
        }

        /// <summary>
        /// Handles a request
        /// </summary>
        /// <param name="request">
        /// The request <see cref="UpdateShippingDocumentCommand"/>.
        /// </param>
        /// <param name="cancellationToken">
        /// Cancellation token
        /// </param>
        /// <returns>
        /// Response from the request
        /// </returns>
        public async Task<Unit> Handle(UpdateShippingDocumentCommand request, CancellationToken cancellationToken)
        {
            // The scope encloses the unit of work, so if any step throws, control leaves both
            // blocks before the event is appended or submitted.
            using (var scope = _eventStore.CreateScope())
            {
                using (var worker = _factory.Create())
                {
                    var document = await _shippingDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);

                    // Only documents in New status may be edited; any other status throws before
                    // anything on the document is changed, with the status description as the
                    // message argument.
                    if (document.DocumentStatus != DocumentStatus.New)
                    {
                        throw new WmsException(ZalmeMex.Resources.ErrorMessages.CannotChangeShippingDocumentWithStatus0, document.DocumentStatus.ToDescription());
                    }

                    ShippingDocumentMapper.MapToDomain(request.ShippingDocumentDto, document);
                    // Stamps the local server time, not UTC, as the moment of the last change.
                    document.LastOperationDate = System.DateTime.Now;
                    // The count follows the request list, so three position DTOs give 3 and a null
                    // list gives 0.
                    document.PositionCount = request.ShippingDocumentDto.Positions?.Count ?? 0;

                    // Document references are resolved by the shared ShippingHelper, which the
                    // position and connected service steps below also use for their own
                    // references.
                    _shippingHelper.MapDocumentReferences(request.ShippingDocumentDto, document);

                    // A DTO address updates the document's address in place and creates one if the
                    // document has none; a null DTO address detaches it.
                    if (request.ShippingDocumentDto.ShippingAddress != null)
                    {
                        if (document.ShippingAddress == null)
                        {
                            document.ShippingAddress = new ShippingAddress();
                            // A new address is saved into the session before it is filled, so the
                            // UpdateAsync at the end of this block works on an entity the session
                            // already holds.
                            await worker.Session.SaveAsync(document.ShippingAddress, cancellationToken);
                        }
                        ShippingAddressMapper.MapToDomain(request.ShippingDocumentDto.ShippingAddress, document.ShippingAddress);
                        // Region and country are looked up by the ids in the DTO; a missing region
                        // or country in the DTO clears the stored one.
                        document.ShippingAddress.Region = request.ShippingDocumentDto.ShippingAddress.Region != null ? await _regionRepository.LoadAsync(request.ShippingDocumentDto.ShippingAddress.Region.Id, cancellationToken) : null;
                        document.ShippingAddress.Country = request.ShippingDocumentDto.ShippingAddress.Country != null ? await _countryRepository.LoadAsync(request.ShippingDocumentDto.ShippingAddress.Country.Id, cancellationToken) : null;
                        await worker.Session.UpdateAsync(document.ShippingAddress, cancellationToken);
                    }
                    else
                    {
                        // Only the link is cleared here; nothing in this method deletes the
                        // address record that was attached.
                        document.ShippingAddress = null;
                    }

                    foreach (ShippingDocumentPosition position in document.Positions)
                    {
                        // The material check runs on every stored position before the delete test,
                        // so a position that is about to be removed still fails the whole update
                        // if its material is removed or inactive.
                        if (position.Material.Removed || position.Material.Inactive)
                        {
                            throw new WmsException(ZalmeMex.Resources.ErrorMessages.Material__0__is_removed_or_inactive, position.Material.Reference);
                        }
                
                        // Positions whose id no longer appears in the request are deleted. A
                        // missing position list counts as zero positions, so all are deleted.
                        if (request.ShippingDocumentDto.Positions?.All(x => x.Id != position.Id) ?? true)
                        {
                            await _shippingDocumentPositionRepository.DeleteAsync(position, cancellationToken);
                        }
                    }
                    // Each DTO is matched to a stored position by id. A DTO whose id matches none
                    // gives a new position linked to this document, which is then passed to
                    // SaveOrUpdateAsync along with the matched ones.
                    if (request.ShippingDocumentDto.Positions != null)
                    {
                        foreach (var positionDto in request.ShippingDocumentDto.Positions)
                        {
                            ShippingDocumentPosition position = document.Positions.FirstOrDefault(x => x.Id == positionDto.Id) ?? new ShippingDocumentPosition() { ShippingDocument = document };
                            ShippingDocumentPositionMapper.MapToDomain(positionDto, position);
                            // The net unit price is derived from the price in the document
                            // currency and the document's exchange rate as it stands after the
                            // mapping above. For example, 10.00 at a rate of 4.50 gives 45.00. Any
                            // NetUnitPrice the mapper set is overwritten.
                            position.NetUnitPrice = position.NetUnitPriceInCurrency * document.CurrencyExchangeRate;
                            // References are resolved after the field mapping and the price
                            // calculation, just before the position is written.
                            _shippingHelper.MapPositionReferences(positionDto, position);
                            await _shippingDocumentPositionRepository.SaveOrUpdateAsync(position, cancellationToken);
                        }
                    }

                    // Connected services follow the same rule as positions: an entry that is
                    // missing from the request is deleted, and a matched entry is updated in
                    // place. A missing list leaves the stored services as they are.
                    foreach (ShippingDocumentConnectedService connectedService in document.ConnectedServices)
                    {
                        if (request.ShippingDocumentDto.ConnectedServices?.All(x => x.Id != connectedService.Id) ?? false)
                        {
                            await _shippingDocumentConnectedServiceRepository.DeleteAsync(connectedService, cancellationToken);
                        }
                    }
                    // A null list skips this loop, so together with the delete rule above a
                    // missing list changes no connected service.
                    if (request.ShippingDocumentDto.ConnectedServices != null)
                    {
                        foreach (var connectedServiceDto in request.ShippingDocumentDto.ConnectedServices)
                        {
                            // Matching is by id, as for positions; an unmatched DTO becomes a new
                            // service attached to this document.
                            ShippingDocumentConnectedService connectedService = document.ConnectedServices.FirstOrDefault(x => x.Id == connectedServiceDto.Id) ?? new ShippingDocumentConnectedService() { ShippingDocument = document };
                            ShippingDocumentConnectedServiceMapper.MapToDomain(connectedServiceDto, connectedService);
                            _shippingHelper.MapConnectedServiceReferences(connectedServiceDto, connectedService);
                            await _shippingDocumentConnectedServiceRepository.SaveOrUpdateAsync(connectedService, cancellationToken);
                        }
                    }

                    // The sum is recomputed after positions and services have been written and
                    // before the document itself is updated, so the saved document carries the
                    // result.
                    await _shippingHelper.UpdateDocumentSum(document);

                    await _shippingDocumentRepository.UpdateAsync(document, cancellationToken);

                    // Marks the unit of work complete only when every step above has finished
                    // without throwing.
                    worker.Complete();
                }

                // The event records the requesting user's id and the id carried in the DTO, with a
                // fresh GUID as its first argument.
                scope.AppendEvents(System.Guid.NewGuid(), new ShippingDocumentUpdatedEvent(request.User.Id, request.ShippingDocumentDto.Id));
                // Submission happens after the unit of work block has been disposed, so the event
                // goes out only once the data changes have been completed.
                await scope.Submit(cancellationToken);
            }
            return Unit.Value;
        }
    }
}
