/*
 * Part of the settings client. Dynamic texts are read and written by name in the path. Database
 * settings and multipicking settings are each fetched with GET and saved whole with POST.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Refit;
using ZalmeMex.ServiceInterfaces.SettingService;
using ZalmeMex.ServiceInterfaces.UserService;

namespace ZalmeMex.Api.Client.Interfaces
{
    public partial interface ISettingClient
    {
        [Get("/settings/dynamic/{name}")]
        Task<string> DynamicText(string name);

        /// <summary>
        /// Serialized makes Refit send the value as a JSON-encoded string rather than as raw text.
        /// </summary>
        [Put("/settings/dynamic/{name}")]
        Task SetDynamicText(string name, [Body(BodySerializationMethod.Serialized)] string value);

        [Get("/settings/db")]
        Task<ICollection<DbSettingDto>> DbSettings();

        [Post("/settings/db")]
        Task SaveDbSettings([Body] ICollection<DbSettingDto> settings);

        [Get("/settings/multipicking")]
        Task<MultipickingSettingsDto> MultipickingSettings();

        [Post("/settings/multipicking")]
        Task SaveMultipickingSettings([Body] MultipickingSettingsDto settings);
    }
}
