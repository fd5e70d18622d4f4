/*
 * Downloads the Geis wrap (packaging) list and maps each code to "code - description". Unlike the
 * other Geis queries, it takes its configuration from the query itself, not from the mediator, so
 * settings can be tried before they are saved. Without credentials it returns null and makes no
 * network call.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using ZalmeMex.Logic.Commands.Courier.Geis.Client;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Geis
{
    internal class GeisDownloadWrapListQueryHandler : IRequestHandler<GeisDownloadWrapListQuery, Dictionary<string, string>>
    {
        public async Task<Dictionary<string, string>> Handle(GeisDownloadWrapListQuery request, CancellationToken cancellationToken)
        {
            // A null Config or an empty password or customer code yields null instead of a failed
            // remote call.
            if (string.IsNullOrEmpty(request.Config?.Password) || string.IsNullOrEmpty(request.Config?.CustomerCode)) return null;
            var geisConfig = request.Config;
            GServiceClient gServiceClient = new GServiceClient(GServiceClient.EndpointConfiguration.BasicHttpBinding_IGService
                , geisConfig.ServiceUrl);
            RequestHeader header = new RequestHeader
            {
                Language = geisConfig.LanguageCommunication,
                CustomerCode = geisConfig.CustomerCode,
                Password = geisConfig.Password
            };
            var response = await gServiceClient.WrapListAsync(new RequestOfWrapRequestHUsxwOXq
            {
                Header = header
            });
            // Null when the reply carries no list. A repeated code would make ToDictionary throw.
            return response.ResponseObject?
                .ToDictionary(x => x.Code, x => x.Code + " - " + x.Description);
        }
    }

    public class GeisDownloadWrapListQuery : UserRequest<Dictionary<string, string>>
    {
        /// <summary>
        /// This is a public field that may be null; the handler checks it before use.
        /// </summary>
        public GeisConfigDto Config;

        public GeisDownloadWrapListQuery(GeisConfigDto config)
        {
            Config = config;
        }
    }
}
