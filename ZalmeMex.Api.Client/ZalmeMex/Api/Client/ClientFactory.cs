/*
 * Builds Refit proxies for the API and gives each Create call its own HttpClient. That client
 * sends through a BradezoApiHttpHandler, which holds three things: the shared inner message
 * handler, the request handlers passed at construction, and the caller's cancellation token. The
 * token is therefore bound to that one proxy. Host, default timeout, gzip choice and Refit
 * settings all come from the same Configuration object.
 */
using System.Threading;
using Refit;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Common.Exceptions;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace ZalmeMex.Api.Client
{
   internal class ClientFactory : IClientFactory
    {
        private readonly HttpMessageHandler _httpMessageHandler;
        private readonly RequestHandler[] _requestHandlers;
        public WmsApiClient.Configuration Configuration { get; }
        public ClientFactory(WmsApiClient.Configuration configuration, HttpMessageHandler httpMessageHandler, params RequestHandler[] requestHandlers)
        {
            _requestHandlers = requestHandlers;
            Configuration = configuration;
            _httpMessageHandler = httpMessageHandler;
        }

        public TApi Create<TApi>(TimeSpan? requestTimeout = default, CancellationToken cancellationToken = default)
        {
            // Fails before any HttpClient is built if the token is already cancelled.
            cancellationToken.ThrowIfCancellationRequested();

            var httpClient = CreateHttpClient(cancellationToken, requestTimeout);
            return RestService.For<TApi>(httpClient, Configuration.RefitSettings);
        }

        private HttpClient CreateHttpClient(CancellationToken cancellationToken, TimeSpan? customTimeout = default)
        {
            // A null timeout falls back to Configuration.DefaultRequestTimeout, while passing 30
            // seconds gives 30 seconds whatever the default is.
            var httpClient = new HttpClient(new BradezoApiHttpHandler(_requestHandlers, cancellationToken, _httpMessageHandler))
                             {
                                 BaseAddress = new Uri(Configuration.Host),
                                 Timeout = customTimeout.GetValueOrDefault(Configuration.DefaultRequestTimeout)
                             };

            if (Configuration.CompressResponse)
            {
                httpClient.DefaultRequestHeaders.AcceptEncoding.Add(new System.Net.Http.Headers.StringWithQualityHeaderValue("gzip"));
            }

            return httpClient;
        }
    }

   public class RequestValidationException : WmsApiClientException
   {
        public RequestValidationException()
        {

        }
   }
}
