/*
 * Refit contract that reads and writes, on one route, the warehouses linked to auto shipping for a
 * mobile setting id; the PUT carries the whole collection as its body.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.TopologyService;


namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IMobileSettingClient
    {
        [Get("/mobile-settings/{id}/auto-shipping-warehouses")]
        Task<ICollection<WarehouseDto>> FindAutoShippingWarehouses(long id);

        [Put("/mobile-settings/{id}/auto-shipping-warehouses")]
        Task SaveAutoShippingWarehouses(long id, [Body] ICollection<WarehouseDto> warehousesDto);
    }
}
