/*
 * Declares a single Refit GET call to /rights, sent with the fixed X-User-Culture header, that
 * returns all rights.
 */
using Refit;

using System.Collections.Generic;
using System.Threading.Tasks;

using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Api.Client.Interfaces
{
    [Headers("X-User-Culture: wms-client")]
    public interface IRightClient
    {
        [Get("/rights")]
        Task<ICollection<RightDto>> FindAllRights();
    }
}
