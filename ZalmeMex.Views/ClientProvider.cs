using System;
using System.Threading;
using ZalmeMex.Api.Client;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views
{
    /// <summary>
    /// The one API client of the desktop application. It is built on first use for the API address
    /// of the company profile (api.json in the user folder, written by the company settings
    /// dialog); the sign-in sets its credentials, and every call gets a new client of the asked
    /// interface from its factory.
    /// </summary>
    public static class ClientProvider
    {
        private static WmsApiClient _client;

        public static WmsApiClient Client
        {
            get
            {
                if (_client == null)
                {
                    var apiConfig = new ApiHelper(FolderHelper.FromApplicationInfo).GetApiConfig();
                    _client = new WmsApiClient(apiConfig.ApiUrls, apiConfig.CompressResponse);
                }

                return _client;
            }
        }

        /// <summary>
        /// A null requestTimeout keeps the factory's default timeout.
        /// </summary>
        public static T Provide<T>(TimeSpan? requestTimeout = null, CancellationToken cancellationToken = default)
        {
            return Client.ApiClientFactory.Create<T>(requestTimeout, cancellationToken);
        }
    }
}
