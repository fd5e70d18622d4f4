/*
 * Applies an edited courier document to its stored row. The DTO is validated first, then a single
 * worker is opened and the stored document is loaded. DTO fields and references are copied onto
 * it, its shipping address is updated, and package averages are recomputed before the document
 * itself is updated. The stored packages are then reconciled against the DTO list by id, after
 * which the number sequence and attribute values are handled. Each step uses the state left by the
 * one before it, and Complete is called only after all of them have run.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Common;
using ZalmeMex.Logic.DtoMappings.Courier;
using ZalmeMex.Logic.Helpers.Attributes;
using ZalmeMex.Logic.Helpers.Documents;
using ZalmeMex.Logic.Repositories.Common;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Logic.Repositories.Documents;
using ZalmeMex.Logic.Repositories.Invoices;
using ZalmeMex.Logic.Repositories.Recipients;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.Logic.Validators.Courier;

namespace ZalmeMex.Logic.Commands.Courier
{
    /// <summary>
    /// Copies an edited document DTO onto the stored document and brings its package set in line
    /// with the DTO's list, all in one unit of work.
    /// </summary>
    internal class UpdateCourierDocumentCommandHandler : IRequestHandler<UpdateCourierDocumentCommand, Unit>
    {
        private readonly IMediator _mediator;

        /// <summary>
        /// Creates the worker opened once per Handle call; its Session is used directly for the
        /// shipping address, package deletes and package saves.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;

        private readonly CourierDocumentRepository _courierDocumentRepository;

        private readonly DocumentNumberRepository _documentNumberRepository;

        private readonly RecipientRepository _recipientRepository;

        private readonly CurrencyRepository _currencyRepository;

        private readonly CourierDocumentClaimRepository _courierDocumentClaimRepository;

        private readonly CourierDocumentInfoRepository _courierDocumentInfoRepository;

        private readonly RegionRepository _regionRepository;

        private readonly CountryRepository _countryRepository;

        private readonly SequenceHelper _sequenceHelper;

        private readonly UserRepository _userRepository;

        private readonly AttributesHelper _attributesHelper;

        public UpdateCourierDocumentCommandHandler(IMediator mediator,
                                                   UnitOfWorkFactory factory,
                                                   CourierDocumentRepository courierDocumentRepository,
                                                   DocumentNumberRepository documentNumberRepository,
                                                   RecipientRepository recipientRepository,
                                                   CurrencyRepository currencyRepository,
                                                   CourierDocumentClaimRepository courierDocumentClaimRepository,
                                                   CourierDocumentInfoRepository courierDocumentInfoRepository,
                                                   RegionRepository regionRepository,
                                                   CountryRepository countryRepository,
                                                   SequenceHelper sequenceHelper,
                                                   UserRepository userRepository,
                                                   AttributesHelper attributesHelper)
        {
            _mediator = mediator;
            _factory = factory;
            _courierDocumentRepository = courierDocumentRepository;
            _documentNumberRepository = documentNumberRepository;
            _recipientRepository = recipientRepository;
            _currencyRepository = currencyRepository;
            _courierDocumentClaimRepository = courierDocumentClaimRepository;
            _courierDocumentInfoRepository = courierDocumentInfoRepository;
            _regionRepository = regionRepository;
            _countryRepository = countryRepository;
            _sequenceHelper = sequenceHelper;
            _userRepository = userRepository;
            _attributesHelper = attributesHelper;
        }

        public async Task<Unit> Handle(UpdateCourierDocumentCommand request,
                                       CancellationToken cancellationToken)
        {
            // Validation runs before any worker is opened, so a DTO it rejects never reaches the
            // session; ValidateWeight is passed through unchanged.
            CourierDocumentDtoValidator.Validate(request.Data, request.ValidateWeight);

            // Every load, update and delete below happens inside this one worker.
            using (var worker = _factory.Create(false, true))
            {
                // The type check below compares the stored DocumentType with the DTO's, so it has
                // to run before MapToDomain writes the DTO values onto this document.
                var document = worker.Session.Get<DataModel.Courier.CourierDocument>(request.Data.Id);
                // When a COD document becomes a package document, the current user is recorded as
                // its creator.
                if(document.DocumentType == Common.Enums.Courier.CourierDocumentType.Cod && request.Data.DocumentType == Common.Enums.Courier.CourierDocumentType.Package)
                {
                    // The creator is fetched by the requesting user's id; no cancellation token is
                    // passed to this lookup.
                    document.Creator = await _userRepository.FindByIdAsync(request.User.Id);
                }
                CourierDocumentMapper.MapToDomain(request.Data, document);

                // References are attached by id through LoadAsync instead of being copied from the
                // DTO; a null reference in the DTO clears the link.
                document.DocumentNumber = await _documentNumberRepository.LoadAsync(request.Data.DocumentNumber.Id, cancellationToken);
                document.Recipient = request.Data.Recipient == null ? null : await _recipientRepository.LoadAsync(request.Data.Recipient.Id, cancellationToken);
                document.CodCurrency = request.Data.CodCurrency == null ? null : await _currencyRepository.LoadAsync(request.Data.CodCurrency.Id, cancellationToken);
                document.CourierDocumentClaim = request.Data.CourierDocumentClaim == null ? null : await _courierDocumentClaimRepository.LoadAsync(request.Data.CourierDocumentClaim.Id, cancellationToken);
                document.CourierDocumentInfo = request.Data.CourierDocumentInfo == null ? null : await _courierDocumentInfoRepository.LoadAsync(request.Data.CourierDocumentInfo.Id, cancellationToken);

                // The address DTO is mapped onto the address object already held by the document,
                // so document.ShippingAddress must be non-null at this point. Region and country
                // are then attached by id, in the same way as the references above.
                ShippingAddressMapper.MapToDomain(request.Data.ShippingAddress, document.ShippingAddress);

                document.ShippingAddress.Region = request.Data.ShippingAddress.Region == null ? null : await _regionRepository.LoadAsync(request.Data.ShippingAddress.Region.Id, cancellationToken);
                document.ShippingAddress.Country = request.Data.ShippingAddress.Country == null ? null : await _countryRepository.LoadAsync(request.Data.ShippingAddress.Country.Id, cancellationToken);

                // The address is written through the session on its own, before the document
                // update further down.
                await worker.Session.UpdateAsync(document.ShippingAddress, cancellationToken);

                // Averages are recalculated only when packages are sent; an empty or null list
                // keeps the earlier averages.
                if(request.Data.Packages != null && request.Data.Packages.Count > 0)
                {
                    // Each average covers only the packages in the DTO. For example, heights of 10
                    // and 20 give an AvgHeight of 15.
                    document.AvgHeight = request.Data.Packages.Average(x => x.Height);
                    document.AvgLength = request.Data.Packages.Average(x => x.Length);
                    document.AvgWeight = request.Data.Packages.Average(x => x.Weight);
                    document.AvgWidth = request.Data.Packages.Average(x => x.Width);
                }

                // The document is updated after its references and averages are set, and before
                // its packages are reconciled.
                await _courierDocumentRepository.UpdateAsync(document, cancellationToken);

                // Stored packages whose id is not in the DTO list are deleted. This step, and the
                // loop after it, are skipped when the DTO list is null, keeping the stored packages.
                foreach(var courierPackage in document.Packages)
                {
                    // Example: stored package ids 1, 2 and 3 with DTO ids 2, 3 and 0 delete only
                    // package 1.
                    if(request.Data.Packages != null && !request.Data.Packages.Any(x => x.Id == courierPackage.Id))
                    {
                        await worker.Session.DeleteAsync(courierPackage, cancellationToken);
                    }
                }

                if(request.Data.Packages != null)
                foreach(var packageDto in request.Data.Packages)
                {
                    // Packages are matched by Id alone. In the example above, 2 and 3 find their
                    // stored packages, while 0 matches nothing.
                    var package = document.Packages.FirstOrDefault(x => x.Id == packageDto.Id);

                    // A DTO whose id matches no stored package becomes a new package attached to
                    // this document.
                    if(package == null)
                    {
                        package = new DataModel.Courier.CourierPackage() {
                            CourierDocument = document
                        };
                    }

                    // The mapper fills in either a stored package or a freshly created one; a new
                    // package already points back to this document.
                    CourierPackageMapper.MapToDomain(packageDto, package);

                    // SaveOrUpdate inserts new packages and updates matched ones, so both branches
                    // above share this one call.
                    await worker.Session.SaveOrUpdateAsync(package, cancellationToken);
                }

                // The document number sequence is adjusted from the number in the DTO after the
                // document has been saved.
                await _sequenceHelper.UpdateSequenceIfOtherThenAsync(document.DocumentNumber, request.Data.Number);
                // Attribute values are stored against the document's Id after the sequence step
                // has run.
                await _attributesHelper.SaveAttributesValues(request.Data.Attributes, document.Id);

                // This point is reached only when every earlier await has finished without
                // throwing.
                worker.Complete();
            }

            // The command carries no result, so Unit.Value is returned once the worker has been
            // disposed.
            return Unit.Value;
        }
    }
}
