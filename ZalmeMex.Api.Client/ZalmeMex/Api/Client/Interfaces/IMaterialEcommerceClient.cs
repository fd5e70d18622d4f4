/*
 * Refit client for material e-commerce links. It lists them, deletes by id, and offers Save, which
 * posts a DTO and returns an id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IMaterialEcommerceClient
    {
        /// <summary>
        /// number is optional, and when it is null Refit leaves it out of the query.
        /// </summary>
        [Get("/material-ecommerce")]
        Task<IList<MaterialEcommerceDto>> List(string number = null);

        [Delete("/material-ecommerce/{id}")]
        Task Delete(long id);

        [Post("/material-ecommerce")]
        Task<long> Save([Body] MaterialEcommerceDto materialEcommerceDto);
    }
}
