/*
 * Declares a factory that builds typed API clients, three notification kinds numbered from 1
 * (next, error, completion), and the Refit calls that sign a user in and out.
 */
using Microsoft.AspNetCore.SignalR.Client;
using Refit;
using System;
using System.Net.Http;
using System.Threading;
using ZalmeMex.Api.Client.Interfaces;

namespace ZalmeMex.Api.Client
{
    public interface IClientFactory
    {
        TApi Create<TApi>(TimeSpan? requestTimeout = null, CancellationToken cancellationToken = default);
    }

    // RequestHandler is declared once, in WmsApiClient.cs (internal, as here).
    // internal delegate System.Threading.Tasks.Task RequestHandler(HttpRequestMessage request, CancellationToken cancellationToken);

    public enum NotificationType
    {
        Next = 1,
        Error = 2,
        Completion = 3,
    }

    public interface IAuthApi
    {
        /// <summary>
        /// The reply is wrapped in ApiResponse, so Refit hands back a failed status to the caller
        /// instead of throwing an ApiException.
        /// </summary>
        [Refit.Post("/auth/sign-in")]
        System.Threading.Tasks.Task<ApiResponse<ServiceInterfaces.UserService.UserToken>> SignIn([Refit.Body] ServiceInterfaces.UserService.AuthenticationPayload payload, CancellationToken cancellationToken);
        
        [Refit.Post("/auth/sign-out")]
        System.Threading.Tasks.Task SignOut();
    }
}
