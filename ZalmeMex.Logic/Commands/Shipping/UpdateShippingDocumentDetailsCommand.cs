/*
 * Overwrites a fixed set of header fields of a stored shipping document from a DTO, without
 * checking the document's status. In one unit of work the handler copies carrier, waybill,
 * channel, order, comment, vehicle, customer number, leave date and cash-on-delivery fields. It
 * then replaces or clears the shipping address and resolves region and project. Next it deletes
 * every connected service and recreates the services from the DTO list, before updating the
 * document and completing the unit. It touches no positions, does not recalculate the sum and
 * appends no event.
 */
using MediatR;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Common;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.ServiceItems;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Commands.Shipping
{
    /// <summary>
    /// Update command
    /// </summary>
    public class UpdateShippingDocumentDetailsCommand : UserRequest<Unit>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateShippingDocumentDetailsCommand"/> class.
        /// </summary>
        public UpdateShippingDocumentDetailsCommand(long id, ShippingDocumentDto shippingDocumentDto)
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
    public class UpdateShippingDocumentDetailsCommandHandler : IRequestHandler<UpdateShippingDocumentDetailsCommand, Unit>
    {
        /// <summary>
        /// Unit of work factory; its Session is also used directly for the shipping address and for
        /// the region query.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly ShippingDocumentConnectedServiceRepository _shippingDocumentConnectedServiceRepository;
        private readonly TaxRateRepository _taxRateRepository;
        private readonly MeasurementUnitRepository _measurementUnitRepository;
        private readonly ServiceItemRepository _serviceItemRepository;
        private readonly RegionRepository _regionRepository;
        private readonly CountryRepository _countryRepository;
        private readonly ProjectRepository _projectRepository;

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateShippingDocumentDetailsCommandHandler" /> class.
        /// </summary>
        /// <param name="factory">The factory.</param>
        /// <param name="shippingDocumentRepository">The shipping document repository.</param>
        /// <param name="shippingDocumentConnectedServiceRepository">The shipping document connected service repository.</param>
        /// <param name="taxRateRepository">The tax rate repository.</param>
        /// <param name="measurementUnitRepository">The measurement unit repository.</param>
        /// <param name="serviceItemRepository">The service item repository.</param>
        /// <param name="regionRepository">The region repository.</param>
        /// <param name="countryRepository">The country repository.</param>
        /// <param name="projectRepository">The project repository.</param>
        public UpdateShippingDocumentDetailsCommandHandler(
            UnitOfWorkFactory factory,
            ShippingDocumentRepository shippingDocumentRepository,
            ShippingDocumentConnectedServiceRepository shippingDocumentConnectedServiceRepository,
            TaxRateRepository taxRateRepository,
            MeasurementUnitRepository measurementUnitRepository,
            ServiceItemRepository serviceItemRepository,
            RegionRepository regionRepository,
            CountryRepository countryRepository,
            ProjectRepository projectRepository)
        {
            _factory = factory;
            _shippingDocumentRepository = shippingDocumentRepository;
            _shippingDocumentConnectedServiceRepository = shippingDocumentConnectedServiceRepository;
            _taxRateRepository = taxRateRepository;
            _measurementUnitRepository = measurementUnitRepository;
            _serviceItemRepository = serviceItemRepository;
            _regionRepository = regionRepository;
            _countryRepository = countryRepository;
            _projectRepository = projectRepository;
        }

        /// <summary>
        /// Handles a request
        /// </summary>
        /// <param name="request">The request <see cref="UpdateShippingDocumentDetailsCommand" />.</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Response from the request</returns>
        public async Task<Unit> Handle(UpdateShippingDocumentDetailsCommand request, CancellationToken cancellationToken)
        {
            using (var worker = _factory.Create())
            {
                var existingDocument = await _shippingDocumentRepository.FindByIdOrFailAsync(request.Id, cancellationToken);

                // Each value is copied as it stands, so a null or empty value in the DTO clears
                // the stored one; there is no partial update of these fields.
                existingDocument.ShippingCompany = request.ShippingDocumentDto.ShippingCompany;
                existingDocument.Waybill = request.ShippingDocumentDto.Waybill;
                existingDocument.SalesChannel = request.ShippingDocumentDto.SalesChannel;
                existingDocument.ExternalOrder = request.ShippingDocumentDto.ExternalOrder;

                existingDocument.UserComment = request.ShippingDocumentDto.UserComment;
                existingDocument.CarNumber = request.ShippingDocumentDto.CarNumber;
                existingDocument.TrailerNumber = request.ShippingDocumentDto.TrailerNumber;
                existingDocument.CustomerDocumentNumber = request.ShippingDocumentDto.CustomerDocumentNumber;
                existingDocument.DateWarehouseLeave = request.ShippingDocumentDto.DateWarehouseLeave;
                // Cod and CodValue are copied independently; nothing here ties the value to the
                // flag.
                existingDocument.Cod = request.ShippingDocumentDto.Cod;
                existingDocument.CodValue = request.ShippingDocumentDto.CodValue;

                #region Mapping ShippingAddress
                // An existing address is updated in place. A missing one is created and saved into
                // the session first, so the final UpdateAsync acts on an entity the session holds.
                // A null DTO address only unlinks it.
                if (request.ShippingDocumentDto.ShippingAddress != null)
                {
                    if (existingDocument.ShippingAddress == null)
                    {
                        existingDocument.ShippingAddress = new ShippingAddress();
                        await worker.Session.SaveAsync(existingDocument.ShippingAddress, cancellationToken);
                    }
                    ShippingAddressMapper.MapToDomain(request.ShippingDocumentDto.ShippingAddress, existingDocument.ShippingAddress);
                    // Region and country of the address are resolved by id, and a null reference
                    // in the DTO clears them.
                    existingDocument.ShippingAddress.Region = request.ShippingDocumentDto.ShippingAddress.Region != null ? await _regionRepository.LoadAsync(request.ShippingDocumentDto.ShippingAddress.Region.Id, cancellationToken) : null;
                    existingDocument.ShippingAddress.Country = request.ShippingDocumentDto.ShippingAddress.Country != null ? await _countryRepository.LoadAsync(request.ShippingDocumentDto.ShippingAddress.Country.Id, cancellationToken) : null;
                    await worker.Session.UpdateAsync(existingDocument.ShippingAddress, cancellationToken);
                }
                else
                {
                    existingDocument.ShippingAddress = null;
                }
                #endregion

                // The document's own region is found by Reference through a session query rather
                // than by id. When no region has that reference, FirstOrDefault leaves the
                // document's region null, just as a null region in the DTO does.
                existingDocument.Region = request.ShippingDocumentDto.Region != null ? worker.Session.Query<DataModel.Common.Region>().FirstOrDefault(x => x.Reference == request.ShippingDocumentDto.Region.Reference) : null;
                // The project is resolved by id, and a null project in the DTO clears it.
                existingDocument.Project = request.ShippingDocumentDto.Project != null ? await _projectRepository.LoadAsync(request.ShippingDocumentDto.Project.Id, cancellationToken) : null;

                #region Connected services
                // Every stored connected service is deleted, and the DTO list then defines the
                // complete new set. ToList takes a copy first, so the deletes do not run over the
                // collection being enumerated.
                foreach (var p in existingDocument.ConnectedServices.ToList())
                {
                    await _shippingDocumentConnectedServiceRepository.DeleteAsync(p, cancellationToken);
                }
                // A null list leaves the document with no connected services after the deletes
                // above; for example, two stored services and a null list end with none.
                if (request.ShippingDocumentDto.ConnectedServices != null)
                {
                    foreach (ShippingDocumentConnectedServiceDto connectedServiceDto in request.ShippingDocumentDto.ConnectedServices)
                    {
                        // Every DTO gives a brand new entity even if it carries an id, so
                        // recreated services are saved as new records.
                        var connectedService = new ShippingDocumentConnectedService();
                        ShippingDocumentConnectedServiceMapper.MapToDomain(connectedServiceDto, connectedService);

                        // Tax rate, measurement unit and service item are fetched by the ids in
                        // the DTO, so all three DTO references must be present for these lines to
                        // run.
                        connectedService.TaxRate = _taxRateRepository.Get(connectedServiceDto.TaxRate.Id);
                        connectedService.MeasurementUnit = _measurementUnitRepository.Get(connectedServiceDto.MeasurementUnit.Id);
                        connectedService.ServiceItem = _serviceItemRepository.Get(connectedServiceDto.ServiceItem.Id);
                        // The back reference to the document is set here, since the new entity
                        // starts without one.
                        connectedService.ShippingDocument = existingDocument;

                        await _shippingDocumentConnectedServiceRepository.SaveAsync(connectedService, cancellationToken);
                    }
                }
                #endregion

                // The document is updated after the services are saved, and Complete follows only
                // when nothing above has thrown.
                await _shippingDocumentRepository.UpdateAsync(existingDocument, cancellationToken);
                worker.Complete();
            }
            return Unit.Value;
        }
    }
}
