/*
 * Answers ShippingPackagesQuery with one page of shipping packages plus the total count. Within
 * one unit of work it counts the packages matching the filter, then fetches the packages for the
 * same filter and maps each with FetchAll set. It wraps the result in a ListDto built from the
 * filter's Page and PageSize and the count.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.DtoMappings.Shipment;
using ZalmeMex.Logic.Repositories.Shipment;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.ShippingPackages
{
    internal class ShippingPackageQuerysHandler : IRequestHandler<ShippingPackagesQuery, ListDto<ShippingPackageDto>>
    {
        private readonly ShippingPackageRepository _shippingPackageRepository;
        private readonly UnitOfWorkFactory _factory;

        public ShippingPackageQuerysHandler(ShippingPackageRepository shippingPackageRepository, UnitOfWorkFactory factory)
        {
            _shippingPackageRepository = shippingPackageRepository;
            _factory = factory;
        }

        public async Task<ListDto<ShippingPackageDto>> Handle(ShippingPackagesQuery request, CancellationToken cancellationToken)
        {
            using (_factory.Create())
            {
                // The count is taken with the same filter, so the total reported matches the query
                // the page comes from.
                long count = await _shippingPackageRepository.CountAllAsync(request.Filter);
                var shippingPackages = await _shippingPackageRepository.FindAllAsync(request.Filter);

                // The items are mapped with ToList inside the using block, so no mapping runs
                // after the unit of work closes.
                return new ListDto<ShippingPackageDto>(request.Filter.Page, request.Filter.PageSize, count)
                {
                    Items = shippingPackages.Select(x => ShippingPackageMapper.MapToDto(x, new ShippingPackageFilterDto {FetchAll = true})).ToList()
                };
            }
        }
    }
}
