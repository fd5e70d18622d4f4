/*
 * Defines the request that carries Shoper API credentials and a handler that exchanges them for an
 * access token by sending a POST to the auth endpoint under the given Url.
 * ShoperDownloadCurrenciesCommandHandler sends this request through the mediator and puts the
 * token in a Bearer header.
 */
using System;
using System.Collections.Concurrent;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using MediatR;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using ZalmeMex.Common.Settings;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Common;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoper
{
    public class ShoperAuthenticateCommand : UserRequest<string>
    {
        public ShoperAuthenticateCommand(string url, string clientId, string clientSecret)
        {
            Url = url;
            ClientId = clientId;
            ClientSecret = clientSecret;
        }

        /// <summary>
        /// Maps a stored config onto the credentials: ApiUri becomes Url, ApiUser becomes the
        /// client id and ApiPassword becomes the secret.
        /// </summary>
        public ShoperAuthenticateCommand(ServiceInterfaces.Ecommerce.ShoperConfigDto config)
        {
            Url = config.ApiUri;
            ClientId = config.ApiUser;
            ClientSecret = config.ApiPassword;
        }


        public string Url { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
    }

    internal class ShoperAuthenticateCommandHandler : IRequestHandler<ShoperAuthenticateCommand, string>
    {
        /// <summary>
        /// Signs in with the client id and secret sent as HTTP Basic auth and returns the access
        /// token. Any status other than 200 gives null, which callers report as a failed request.
        /// </summary>
        public async Task<string> Handle(ShoperAuthenticateCommand request, CancellationToken cancellationToken)
        {
            var client = new RestClient(request.Url);
            // The value is "Basic " plus Base64 of the UTF-8 bytes of the client id and secret
            // joined by a colon; for example, id "a" and secret "b" encode "a:b".
            client.AddDefaultHeader("Authorization", "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(request.ClientId + ":" + request.ClientSecret)));
            var response = await client.ExecuteAsync(new RestRequest("auth", Method.POST), cancellationToken);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return null;
            }

            return JObject.Parse(response.Content).Value<string>("access_token");
        }
    }
}
