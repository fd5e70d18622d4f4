/*
 * Logs into a Magento V1 API and returns the session token. The command carries the URL, API user
 * and key, either given directly or copied from a saved config. Its handler opens a
 * MagentoV1Client with them, reads the token and disposes the client.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Magento
{
    public class MagentoV1AuthenticateCommand : UserRequest<string>
    {
        public MagentoV1AuthenticateCommand(string url, string apiUser, string apiKey) 
        {
            Url = url;
            ApiUser = apiUser;
            ApiKey = apiKey;
        }

        public MagentoV1AuthenticateCommand(MagentoV1ConfigDto config)
        {
            Url = config.AddresApi;
            ApiUser = config.ApiUser;
            ApiKey = config.ApiKey;
        }

        public string Url { get; set; }
        public string ApiUser { get; set; }
        public string ApiKey { get; set; }
    }

    public class MagentoV1AuthenticateCommandHandler: IRequestHandler<MagentoV1AuthenticateCommand, string>
    {
        public async Task<string> Handle(MagentoV1AuthenticateCommand request, CancellationToken cancellationToken)
        {
            // The token is read inside the using block, so the string is returned after the client
            // that produced it has been disposed.
            using (var client = new MagentoV1Client(request.Url, request.ApiUser, request.ApiKey))
            {
                return client.Tokken;
            }
        }
    }
}
