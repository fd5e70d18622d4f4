/*
 * Defines a mediator request that carries a Magento address and credentials, and its handler. The
 * handler builds a MagentoV2Client from them and returns the string produced by its Authenticate
 * call.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Magento
{
    public class MagentoV2AuthenticateCommand : UserRequest<string>
    {
        public MagentoV2AuthenticateCommand(string url, string clientId, string clientSecret)
        {
            Url = url;
            ClientId = clientId;
            ClientSecret = clientSecret;
        }

        /// <summary>
        /// Maps the stored config onto the credentials: ApiUri becomes the URL, ApiUser the client
        /// id and ApiPassword the secret.
        /// </summary>
        public MagentoV2AuthenticateCommand(MagentoV2ConfigDto config)
        {
            Url = config.ApiUri;
            ClientId = config.ApiUser;
            ClientSecret = config.ApiPassword;
        }

        public string Url { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
    }

    public class MagentoV2AuthenticateCommandHandler : IRequestHandler<MagentoV2AuthenticateCommand, string>
    {
        public async Task<string> Handle(MagentoV2AuthenticateCommand request, CancellationToken cancellationToken)
        {
            // A new client is built for each request, and only the string from Authenticate leaves
            // the handler.
            var c = new MagentoV2Client(request.Url, request.ClientId, request.ClientSecret);
            return await c.Authenticate();
        }
    }
}
