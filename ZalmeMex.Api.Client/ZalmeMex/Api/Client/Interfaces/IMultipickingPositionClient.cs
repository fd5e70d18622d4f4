/*
 * Refit contract for shipping positions in multipicking containers: listing by GET or POST,
 * reading, deleting and dividing a position.
 */
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ShipmentService;


namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IMultipickingPositionClient
    {
        [Get("/multipicking-position")]
        Task<ListDto<ShippingContainerShippingPositionDto>>
            List(ShippingContainerShippingPositionFilterDto filter);

        [Get("/multipicking-position/{id}")]
        Task<ShippingContainerShippingPositionDto> Get(long id);

        [Delete("/multipicking-position/{id}")]
        Task Delete(long id);

        /// <summary>
        /// newValue goes in the query string; the returned long is read from the response body.
        /// </summary>
        [Post("/multipicking-position/{id}/divide")]
        Task<long> Divide(long id, int newValue);

        /// <summary>
        /// The POST counterpart of List on the same root route: the filter is the body and a list
        /// page comes back.
        /// </summary>
        [Post("/multipicking-position")]
        Task<ListDto<ShippingContainerShippingPositionDto>>
            ListPost([Body] ShippingContainerShippingPositionFilterDto filter);
    }
}
