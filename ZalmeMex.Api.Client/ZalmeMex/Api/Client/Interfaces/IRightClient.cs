/*
 * Fetches the full list of user rights from /rights with one Refit GET call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IRightClient
    {
        [Get("/rights")]
        Task<ICollection<RightDto>> FindAllRights();
    }
}
