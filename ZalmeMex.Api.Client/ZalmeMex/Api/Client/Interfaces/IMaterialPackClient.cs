/*
 * Refit client for material packs, with single lookup by filter or by id, a filtered list, create,
 * update and delete.
 */
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IMaterialPackClient
    {
        [Get("/material-packs/single")]
        Task<MaterialPackDto> Single(SingleMaterialPackFilterDto filter);

        [Get("/material-packs/{id}")]
        Task<MaterialPackDto> Get(long id);
       
        [Get("/material-packs")]
        Task<ListDto<MaterialPackDto>> List(MaterialPackFilterDto filter);

        [Post("/material-packs")]
        Task<long> Create([Body] MaterialPackDto data);

        /// <summary>
        /// Unlike the Update and Delete calls of every other client here, these two return a
        /// MaterialPackDto from the response.
        /// </summary>
        [Put("/material-packs/{id}")]
        Task<MaterialPackDto> Update(long id, [Body] MaterialPackDto data);

        [Delete("/material-packs/{id}")]
        Task<MaterialPackDto> Delete(long id);
    }
}
