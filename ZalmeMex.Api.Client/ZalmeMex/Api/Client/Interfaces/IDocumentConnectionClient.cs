/*
 * Refit client with a single POST that sends a document connection as the JSON body and reads the
 * response as a long.
 */
using Refit;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IDocumentConnectionClient
    {
        [Post("/document-connections")]
        Task<long> Create([Body] DocumentConnectionDto dto);
    }
}
