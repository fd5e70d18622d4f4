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
        /// The login and password have no attribute, so Refit sends them as query-string values.
        /// </summary>
        [Post("/setup")]
        Task Setup(string login, string password);
    }
}
