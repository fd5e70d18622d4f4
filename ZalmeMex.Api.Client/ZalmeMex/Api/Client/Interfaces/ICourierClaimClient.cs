using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Api.Client.Interfaces
{
    /// <summary>
    /// Refit interface for the courier document claim dictionary.
    /// </summary>
    public interface ICourierClaimClient
    {
        [Get("/courier-claims")]
        Task<IList<CourierDocumentClaimDto>> List();
    }
}
