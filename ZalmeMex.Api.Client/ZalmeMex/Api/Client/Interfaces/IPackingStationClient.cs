/*
 * Refit contract for packing stations with filtered listing, create, update and get by id; the
 * List filter is flattened into query parameters and Create returns the new id.
 */
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.PackingService;


namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IPackingStationClient
    {
        [Get("/packing-stations")]
        Task<ListDto<PackingStationDto>> List(
            PackingStationFilterDto filter);

        [Post("/packing-stations")]
        Task<long> Create([Body] PackingStationDto dto);

        [Put("/packing-stations/{id}")]
        Task Update(long id, [Body] PackingStationDto dto);

        [Get("/packing-stations/{id}")]
        Task<PackingStationDto> Get(long id);
    }
}
