using Refit;


using ZalmeMex.Common.Enums;

namespace ZalmeMex.Api.Client.Interfaces
{
    /// <summary>
    /// No methods yet; the header still applies once members are added.
    /// </summary>
    [Headers("X-User-Culture: wms-client")]
    public partial interface ISettingClient
    {
    }
}
