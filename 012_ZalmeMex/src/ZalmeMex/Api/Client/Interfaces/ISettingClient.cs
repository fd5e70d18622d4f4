using Refit;


using ZalmeMex.Common.Enums;
using ZalmeMex.ServiceInterfaces.Settings;

namespace ZalmeMex.Api.Client.Interfaces
{
    /// <summary>
    /// No methods yet; the header still applies once members are added.
    /// </summary>
    [Headers("X-User-Culture: wms-client")]
    public interface ISettingClient
    {
    }
}
