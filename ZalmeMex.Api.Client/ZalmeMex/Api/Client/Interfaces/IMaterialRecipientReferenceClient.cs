/*
 * Refit client for material recipient references, with a filtered find plus create, update and
 * delete by numeric id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IMaterialRecipientReferenceClient
    {
        /// <summary>
        /// The filter DTO has no attribute on this GET, so its properties travel as query
        /// parameters.
        /// </summary>
        [Get("/material-recipient-references")]
        Task<ICollection<MaterialRecipientReferenceDto>> Find(MaterialRecipientReferenceFilterDto filterDto);

        [Post("/material-recipient-references")]
        Task<long> Create([Body] MaterialRecipientReferenceDto dto);

        [Put("/material-recipient-references/{id}")]
        Task Update(long id, [Body] MaterialRecipientReferenceDto dto);

        [Delete("/material-recipient-references/{id}")]
        Task Delete(long id);
    }
}
