/*
 * Refit contract for attribute definitions and their values, with create, update and delete by id
 * over /attributes.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.AttributeService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IAttributeClient
    {
        [Get("/attributes")]
        Task<IList<AttributeDto>> Get([Query] List<DocumentType> documentTypes);

        [Post("/attributes")]
        Task<long> Create([Body] AttributeDto attribute);

        [Put("/attributes/{id}")]
        Task Update(long id, [Body] AttributeDto attribute);
        
        [Delete("/attributes/{id}")]
        Task Delete(long id);
        
        /// <summary>
        /// Only id is marked Query, but type has no route slot or body mark either, so Refit sends
        /// both as query values.
        /// </summary>
        [Get("/attributes-values")]
        Task<IList<AttributeValueDto>> GetValues([Query] long id, DocumentType type);
    }
}
