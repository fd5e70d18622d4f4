/*
 * A user request that carries the id of one shipping address and expects that address as a DTO.
 */
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Queries.ShippingAddresses
{
    public class ShippingAddressQuery : UserRequest<ShippingAddressDto>
    {
        public long Id { get; set; }

        public ShippingAddressQuery(long id)
        {
            Id = id;
        }
    }
}
