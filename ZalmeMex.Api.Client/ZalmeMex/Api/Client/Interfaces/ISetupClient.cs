using System.Threading.Tasks;
using Refit;

namespace ZalmeMex.Api.Client.Interfaces
{
    /// <summary>
    /// Refit client for first-run setup.
    /// </summary>
    public interface ISetupClient
    {
        [Get("/setup")]
        Task<bool> IsSetup();

        /// <summary>
        /// The login and password go as multipart form fields in the request body, never in the
        /// query string, where logs, proxies and history would keep them.
        /// </summary>
        [Multipart]
        [Post("/setup")]
        Task Setup(string login, string password);
    }
}
