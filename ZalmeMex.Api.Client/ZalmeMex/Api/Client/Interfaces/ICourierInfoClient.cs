using Refit;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Api.Client.Interfaces
{
    /// <summary>
    /// Refit interface for the courier document info dictionary.
    /// </summary>
    public interface ICourierInfoClient
    {
        [Get("/courier-info")]
        Task<IList<CourierDocumentInfoDto>> List();
    }
}
