/*
 * Refit contract for multipicking shipping containers, with CRUD, a reference-only patch and two
 * listing forms: GET with the filter in the query string and POST with it in the body.
 */
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ShipmentService;


namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IMultipickingContainerClient
    {
        [Get("/multipicking-container")]
        Task<ListDto<ShippingContainerDto>>
            List(ShippingContainerFilterDto filter);

        [Get("/multipicking-container/{id}")]
        Task<ShippingContainerDto> Get(long id);

        [Post("/multipicking-container")]
        Task<long> Create([Body] ShippingContainerDto dto);

        [Put("/multipicking-container/{id}")]
        Task Update(long id, [Body] ShippingContainerDto dto);

        /// <summary>
        /// The Serialized method passes the string through the content serializer, so with JSON it
        /// goes out as a quoted string rather than raw text.
        /// </summary>
        [Patch("/multipicking-container/{id}/reference")]
        Task UpdateReference(long id, [Body(BodySerializationMethod.Serialized)] string reference);

        [Delete("/multipicking-container/{id}")]
        Task Delete(long id);

        /// <summary>
        /// Same filter as List, but sent as the request body instead of the query string.
        /// </summary>
        [Post("/multipicking-container/list")]
        Task<ListDto<ShippingContainerDto>>
            ListPost([Body] ShippingContainerFilterDto filter);
    }
}
