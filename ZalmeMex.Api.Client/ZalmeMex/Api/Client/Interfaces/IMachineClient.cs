/*
 * Refit client for machines with create, update and delete by numeric id. FindAll flattens the
 * filter into the query string and returns a MachineListDto rather than the generic ListDto.
 */
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.Production;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IMachineClient
    {
        [Get("/machines")]
        Task<MachineListDto> FindAll([Query] MachineFilterDto filter);

        [Put("/machines/{id}")]
        Task Update(long id, [Body] MachineDto dto);

        [Post("/machines")]
        Task<long> Create([Body] MachineDto dto);

        [Delete("/machines/{id}")]
        Task Delete(long id);
    }
}
