/*
 * A user request that carries a shipping package filter, set only in the constructor, and expects
 * a paged list of shipping package DTOs.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.ShippingPackages
{
    public class ShippingPackagesQuery : UserRequest<ListDto<ShippingPackageDto>>
    {
        public ShippingPackageFilterDto Filter { get; }

        public ShippingPackagesQuery(ShippingPackageFilterDto filter)
        {
            Filter = filter;
        }
    }
}
