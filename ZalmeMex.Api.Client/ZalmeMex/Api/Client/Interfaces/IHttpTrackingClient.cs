/*
 * Declares no routes, so a Refit client built from it has no calls.
 */
using Refit;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Api.Client.Interfaces
{
    public interface IHttpTrackingClient
    {
    }
}
