/*
 * Fetches one shipping package by id through the repository inside a unit of work and maps it with
 * FetchAll set. An unknown id is answered with null instead of being passed to the mapper.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.ShippingPackages
{
    internal class ShippingPackageQueryHandler : IRequestHandler<ShippingPackageQuery, ShippingPackageDto>
    {
        private readonly ShippingPackageRepository _shippingPackageRepository;
        private readonly UnitOfWorkFactory _factory;

        public ShippingPackageQueryHandler(
            ShippingPackageRepository shippingPackageRepository,
            UnitOfWorkFactory factory
        )
        {
            _shippingPackageRepository = shippingPackageRepository;
            _factory = factory;
        }

        public async Task<ShippingPackageDto> Handle(ShippingPackageQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                var shippingPackage = await _shippingPackageRepository.GetAsync(request.Id, cancellationToken);
                // A null result is returned as null. Otherwise the mapping runs while the unit of
                // work is still open, before it is disposed.
                return shippingPackage == null ? null : ShippingPackageMapper.MapToDto(shippingPackage, new ShippingPackageFilterDto {FetchAll = true});
            }
        }
    }
}
