/*
 * Refit contract for multipicking courses: listing by GET or POST, the shipping positions of one
 * course, CRUD, creating a course from an incomplete one and hiding a course.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ShipmentService;


namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IMultipickingCourseClient
    {
        [Get("/multipicking-course")]
        Task<ListDto<ShippingContainerCourseDto>>
            List(ShippingContainerCourseFilterDto filter);

        [Post("/multipicking-course/list")]
        Task<ListDto<ShippingContainerCourseDto>>
            ListPost([Body] ShippingContainerCourseFilterDto filter);

        [Get("/multipicking-course/{id}/positions")]
        Task<List<ShippingContainerShippingPositionDto>> Positions(long id);

        [Get("/multipicking-course/{id}")]
        Task<ShippingContainerCourseDto> Get(long id);

        [Post("/multipicking-course")]
        Task<long> Create([Body] ShippingContainerCourseDto dto);

        /// <summary>
        /// forceUpdate is added as a query parameter next to the JSON body; it is false unless the
        /// caller passes true.
        /// </summary>
        [Put("/multipicking-course/{id}")]
        Task Update(long id, [Body] ShippingContainerCourseDto dto, bool forceUpdate = false);

        [Delete("/multipicking-course/{id}")]
        Task Delete(long id);

        /// <summary>
        /// No body is sent; the returned long is read from the response.
        /// </summary>
        [Post("/multipicking-course/{id}/create-from-incomplete")]
        Task<long> CreateFromIncomplete(long id);

        /// <summary>
        /// A PATCH with no body; only the id in the route is sent.
        /// </summary>
        [Patch("/multipicking-course/{id}/hidden")]
        Task Hidden(long id);
    }
}
