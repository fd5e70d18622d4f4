/*
 * Creates one courier document from a CreateCourierDocumentCommand inside a single unit of work
 * and returns its new id. Handle validates the DTO, rejects a number already in use, maps the DTO
 * onto a new entity, replaces its number with one from the sequence helper, and loads each
 * referenced entity by id. The shipping address is saved first and the document next, because
 * shipping documents, packages, child documents and attribute values all attach to the saved
 * document. Complete is called only after every step succeeds, so an exception anywhere leaves it
 * uncalled.
 */
using System;
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.ServiceInterfaces.CourierService;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.DtoMappings.Courier;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.Validators.Courier;
using ZalmeMex.Resources;
using System.Linq;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Helpers.Attributes;
using ZalmeMex.Logic.Repositories.Users;

namespace ZalmeMex.Logic.Commands.Courier
{
    /// <summary>
    /// Resolved through MediatR for CreateCourierDocumentCommand; every dependency arrives through
    /// the constructor and is only read afterwards.
    /// </summary>
    public class CreateCourierDocumentCommandHandler
        : IRequestHandler<CreateCourierDocumentCommand, long>
    {
        /// <summary>
        /// Creates the unit of work; Handle also uses that worker's session directly to fetch
        /// shipping and child documents.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly DocumentNumberRepository _documentNumberRepository;
        private readonly RecipientRepository _recipientRepository;
        private readonly CurrencyRepository _currencyRepository;
        private readonly CourierDocumentClaimRepository _courierDocumentClaimRepository;
        private readonly CourierDocumentInfoRepository _courierDocumentInfoRepository;
        private readonly RegionRepository _regionRepository;
        private readonly CountryRepository _countryRepository;
        private readonly CourierDocumentRepository _courierDocumentRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;
        private readonly ShippingAddressRepository _shippingAddressRepository;
        private readonly CourierPackageRepository _courierPackageRepository;
        /// <summary>
        /// Supplies the final document number and the last sequence value for the chosen number
        /// definition.
        /// </summary>
        private readonly SequenceHelper _sequenceHelper;
        private readonly UserRepository _userRepository;
        private readonly AttributesHelper _attributesHelper;

        public CreateCourierDocumentCommandHandler(
            UnitOfWorkFactory factory,
            DocumentNumberRepository documentNumberRepository,
            RecipientRepository recipientRepository,
            CurrencyRepository currencyRepository,
            CourierDocumentClaimRepository courierDocumentClaimRepository,
            CourierDocumentInfoRepository courierDocumentInfoRepository,
            RegionRepository regionRepository,
            CountryRepository countryRepository,
            CourierDocumentRepository courierDocumentRepository,
            ShippingDocumentRepository shippingDocumentRepository,
            ShippingAddressRepository shippingAddressRepository,
            CourierPackageRepository courierPackageRepository,
            SequenceHelper sequenceHelper,
            UserRepository userRepository,
            AttributesHelper attributesHelper)
        {
            _factory = factory;
            _documentNumberRepository = documentNumberRepository;
            _recipientRepository = recipientRepository;
            _currencyRepository = currencyRepository;
            _courierDocumentClaimRepository = courierDocumentClaimRepository;
            _courierDocumentInfoRepository = courierDocumentInfoRepository;
            _regionRepository = regionRepository;
            _countryRepository = countryRepository;
            _courierDocumentRepository = courierDocumentRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
            _shippingAddressRepository = shippingAddressRepository;
            _courierPackageRepository = courierPackageRepository;
            _sequenceHelper = sequenceHelper;
            _userRepository = userRepository;
            _attributesHelper = attributesHelper;
        }

        public async Task<long> Handle(CreateCourierDocumentCommand request, CancellationToken cancellationToken)
        {
            // Validation runs before the unit of work is opened, so an invalid DTO fails without
            // touching the database.
            CourierDocumentDtoValidator.Validate(request.CourierDocumentDto, true);

            using (var worker = _factory.Create())
            {
                // Looks up the number exactly as sent in the DTO; any match aborts with a
                // WmsException whose message includes that number.
                if (await _courierDocumentRepository.FindByNumberAsync(request.CourierDocumentDto.Number) != null)
                {
                    throw new WmsException(string.Format(ErrorMessages.DocumentWithNumber0AlreadyExists, request.CourierDocumentDto.Number));
                }

                var document = new ZalmeMex.DataModel.Courier.CourierDocument();
                // Related entities are set after mapping, each loaded by the id the DTO carries.
                CourierDocumentMapper.MapToDomain(request.CourierDocumentDto, document);

                document.Creator = await _userRepository.LoadAsync(request.User.Id, cancellationToken);
                document.DocumentNumber = await _documentNumberRepository.GetAsync(request.CourierDocumentDto.DocumentNumber.Id, cancellationToken);
                // DateAdded must be set before the sequence call, which receives it together with
                // the mapped number.
                document.DateAdded = System.DateTime.Now;

                // Returns a pair: the number to store and the last sequence value, both written
                // back to the document.
                var (number, lastNumber) = await _sequenceHelper.GetAndUpdateLastNumber(request.CourierDocumentDto.DocumentNumber, document.Number, document.DateAdded);

                document.Number = number;
                document.LastNumber = lastNumber;
                // Each optional reference is loaded only when the DTO includes it; otherwise the
                // property is set to null.
                document.Recipient = request.CourierDocumentDto.Recipient != null ? await _recipientRepository.LoadAsync(request.CourierDocumentDto.Recipient.Id, cancellationToken) : null;
                document.CodCurrency = request.CourierDocumentDto.CodCurrency != null ? await _currencyRepository.LoadAsync(request.CourierDocumentDto.CodCurrency.Id, cancellationToken) : null;
                document.CourierDocumentClaim = request.CourierDocumentDto.CourierDocumentClaim != null ? await _courierDocumentClaimRepository.LoadAsync(request.CourierDocumentDto.CourierDocumentClaim.Id, cancellationToken) : null;
                document.CourierDocumentInfo = request.CourierDocumentDto.CourierDocumentInfo != null ? await _courierDocumentInfoRepository.LoadAsync(request.CourierDocumentDto.CourierDocumentInfo.Id, cancellationToken) : null;

                // The address is a new entity built from the DTO; its region and country follow
                // the same null-or-load rule as the document references.
                var shippingAddress = new ZalmeMex.DataModel.Common.ShippingAddress();
                ShippingAddressMapper.MapToDomain(request.CourierDocumentDto.ShippingAddress, shippingAddress);
                shippingAddress.Region = request.CourierDocumentDto.ShippingAddress.Region != null ? await _regionRepository.LoadAsync(request.CourierDocumentDto.ShippingAddress.Region.Id, cancellationToken) : null;
                shippingAddress.Country = request.CourierDocumentDto.ShippingAddress.Country != null ? await _countryRepository.LoadAsync(request.CourierDocumentDto.ShippingAddress.Country.Id, cancellationToken) : null;

                // Saving the address before the document means the document refers to an already
                // saved address.
                await _shippingAddressRepository.SaveAsync(shippingAddress, cancellationToken);
                document.ShippingAddress = shippingAddress;

                // Average throws on an empty sequence, so averages are computed only for a
                // non-empty list; with packages of height 2 and 4, AvgHeight is 3. Otherwise the
                // averages are left as mapped.
                if (request.CourierDocumentDto.Packages?.Count > 0)
                {
                    document.AvgHeight = request.CourierDocumentDto.Packages.Average(x => x.Height);
                    document.AvgLength = request.CourierDocumentDto.Packages.Average(x => x.Length);
                    document.AvgWeight = request.CourierDocumentDto.Packages.Average(x => x.Weight);
                    document.AvgWidth = request.CourierDocumentDto.Packages.Average(x => x.Width);
                }

                // The document is saved before anything that points to it, since the later steps
                // link other rows to it and use document.Id.
                await _courierDocumentRepository.SaveAsync(document, cancellationToken);

                if (request.CourierDocumentDto.ShippingDocuments != null)
                {
                    foreach (var shippingDocumentDto in request.CourierDocumentDto.ShippingDocuments)
                    {
                        // Each listed shipping document is read by id through the same session and
                        // pointed at the new document; only the id from the DTO is used.
                        var shippingDocument = await worker.Session.GetAsync<DataModel.Shipment.ShippingDocument>(shippingDocumentDto.Id, cancellationToken);
                        shippingDocument.CourierDocumentItem = document;
                        await _shippingDocumentRepository.UpdateAsync(shippingDocument, cancellationToken);
                    }
                }

                if (request.CourierDocumentDto.Packages != null)
                {
                    foreach (var packageDto in request.CourierDocumentDto.Packages)
                    {
                        // Packages are new rows, one per DTO, each linked back to the saved
                        // document.
                        var package = new ZalmeMex.DataModel.Courier.CourierPackage();
                        CourierPackageMapper.MapToDomain(packageDto, package);
                        package.CourierDocument = document;
                        await _courierPackageRepository.SaveAsync(package, cancellationToken);
                    }
                }

                if (request.CourierDocumentDto.ChildDocuments != null)
                {
                    foreach (var childDocument in request.CourierDocumentDto.ChildDocuments)
                    {
                        // Child documents are read by id and given the new document's
                        // sequence-assigned number as ParentNumber, so the link is by number
                        // rather than by id.
                        var childCourierDocument = worker.Session.Get<DataModel.Courier.CourierDocument>(childDocument.Id);

                        childCourierDocument.ParentNumber = document.Number;

                        await _courierDocumentRepository.UpdateAsync(childCourierDocument, cancellationToken);
                    }
                }

                // Attribute values are stored against the new document id.
                await _attributesHelper.SaveAttributesValues(request.CourierDocumentDto.Attributes, document.Id);

                // Reached only when every step above finished without an exception.
                worker.Complete();

                return document.Id;
            }
        }
    }
}
