using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.MaterialService;

namespace ZalmeMex.Api.Client.Interfaces
{
    /// <summary>
    /// Refit interface for price groups.
    /// </summary>
    public interface IPriceGroupClient
    {
        [Get("/price-groups")]
        Task<ICollection<PriceGroupDto>> FindAll();
    }
}
