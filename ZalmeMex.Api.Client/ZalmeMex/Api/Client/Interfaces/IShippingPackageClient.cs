/*
 * Shipping package calls over Refit. They read, update, delete and open one package by id, repack
 * packages, list them by filter and assign a package to a place given by reference text.
 */
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.ServiceInterfaces.ShipmentService.Mobile;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IShippingPackageClient
    {
        [Get("/shipping-packages/{id}")]
        Task<ShippingPackageDto> Get(long id);

        [Put("/shipping-packages/{id}")]
        Task Update(long id, [Body] ShippingPackageDto dto);

        [Delete("/shipping-packages/{id}")]
        Task Delete(long id);

        [Put("/shipping-packages/{id}/open")]
        Task Open(long id);

        /// <summary>
        /// No route id is used; the package to repack is described entirely by the body.
        /// </summary>
        [Put("/shipping-packages/repack")]
        Task Repack([Body] RepackShippingPackageDto package);

        /// <summary>
        /// The filter has no [Body], so its properties go into the query string.
        /// </summary>
        [Get("/shipping-packages")]
        Task<ListDto<ShippingPackageDto>> List(ShippingPackageFilterDto filter);

        /// <summary>
        /// The route names the package, and the place is passed as a reference text in the query
        /// rather than by id.
        /// </summary>
        [Put("/shipping-packages/{id}/assign-place")]
        Task AssignPlace(long id, [Query] string placeReference);
    }
}
