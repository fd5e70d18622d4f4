using System.Collections.Concurrent;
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
    /// <summary>
    /// The response is expected to be an access token; the currency download treats null or empty
    /// as failure.
    /// </summary>
    public class ShoperAuthenticateCommand : UserRequest<string>
    {
        public ShoperAuthenticateCommand(string url, string clientId, string clientSecret)
        {
            Url = url;
            ClientId = clientId;
            ClientSecret = clientSecret;
        }

        /// <summary>
        /// Maps ApiUser and ApiPassword onto the client id and secret.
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
}
