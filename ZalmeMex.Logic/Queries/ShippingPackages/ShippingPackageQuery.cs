/*
 * A user request that carries the id of one shipping package and expects that package as a DTO, or
 * null.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.ShipmentService;

namespace ZalmeMex.Logic.Queries.ShippingPackages
{
    public class ShippingPackageQuery : UserRequest<ShippingPackageDto>
    {
        public long Id { get; set; }

        public ShippingPackageQuery(long id)
        {
            Id = id;
        }
    }
}
