/*
 * Answers a request for the open shipping package of a user on a given shipping document,
 * returning it as a DTO or null when there is none. Inside one unit of work it loads the user and
 * the shipping document by their ids and asks PackageHelper which package is open for that pair.
 * It then maps that package with every related part fetched.
 */
using MediatR;
using System;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Shipment;
using ZalmeMex.DataModel.Users;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Helpers.Materials;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.Logic.Repositories.Users;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.Shipping
{
    public class ShippingDocumentOpenPackageQueryHandler : IRequestHandler<ShippingDocumentOpenPackageQuery, ShippingPackageDto>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly PackageHelper _packageHelper;
        private readonly UserRepository _userRepository;
        private readonly ShippingDocumentRepository _shippingDocumentRepository;

        public ShippingDocumentOpenPackageQueryHandler(UnitOfWorkFactory factory,
            PackageHelper packageHelper,
            UserRepository userRepository,
            ShippingDocumentRepository shippingDocumentRepository)
        {
            _factory = factory;
            _packageHelper = packageHelper;
            _userRepository = userRepository;
            _shippingDocumentRepository = shippingDocumentRepository;
        }

        public async Task<ShippingPackageDto> Handle(ShippingDocumentOpenPackageQuery request, CancellationToken cancellationToken)
        {
            // The lookups and the mapping all run inside this using block, so they share one unit
            // of work that is disposed only after the DTO is built.
            using (_factory.Create())
            {
                User user = await _userRepository.FindByIdAsync(request.UserId);
                ShippingDocument shippingDocument = await _shippingDocumentRepository.FindByIdAsync(request.Id, cancellationToken);
                ShippingPackage shippingPackage = await _packageHelper.GetOpenPackage(user, shippingDocument);
                // A null package from the helper gives a null result rather than an error;
                // FetchAll = true asks the mapper to include all related parts.
                return shippingPackage == null ? null : ShippingPackageMapper.MapToDto(shippingPackage, new ShippingPackageFilterDto
                {
                    FetchAll = true
                });
            }
        }
    }
}
