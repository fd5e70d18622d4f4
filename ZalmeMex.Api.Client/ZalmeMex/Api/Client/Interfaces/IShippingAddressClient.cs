/*
 * Creates, updates and fetches single shipping addresses by id through Refit. Create returns the
 * new record's id, and this interface has no list or delete call.
 */
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IShippingAddressClient
    {
        [Post("/shipping-addresses")]
        Task<long> Create([Body] ShippingAddressDto dto);

        [Put("/shipping-addresses/{id}")]
        Task Update(long id, [Body] ShippingAddressDto dto);

        [Get("/shipping-addresses/{id}")]
        Task<ShippingAddressDto> One(long id);
    }
}
