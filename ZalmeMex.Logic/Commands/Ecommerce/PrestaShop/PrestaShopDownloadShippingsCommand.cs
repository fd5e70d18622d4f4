/*
 * Downloads the shop's carrier list through its REST web service and turns each carrier into a
 * PrestaShopShippings with its id and name. The command holds the connection config and a
 * reporter. Its handler builds a client that authenticates with the token and asks for JSON. It
 * then requests carriers limited to the id and name fields and maps the returned "carriers" array.
 * When the response is not 200 OK, the handler reports the status, URI and body and returns null
 * instead of a list.
 */
using MediatR;
using Newtonsoft.Json.Linq;
using RestSharp;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.Logging;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
    public class PrestaShopDownloadShippingsCommand : UserRequest<IList<PrestaShopShippings>>
    {
        public PrestaShopDownloadShippingsCommand(PrestaShopConfigDto config)
        {
            Config = config;
        }

        /// <summary>
        /// Must be set before the command is handled, because a non-OK response is reported through
        /// it.
        /// </summary>
        public IProcessReporter ProcessReporter { get; set; }

        public PrestaShopConfigDto Config { get; }
    }

    class PrestaShopDownloadShippingsCommandHandler : IRequestHandler<PrestaShopDownloadShippingsCommand, IList<PrestaShopShippings>>
    {
        public async Task<IList<PrestaShopShippings>> Handle(PrestaShopDownloadShippingsCommand request, CancellationToken cancellationToken)
        {
            var client = new RestClient(request.Config.ApiUri);
            // The token followed by a colon is used as the Basic credential: the token is the user
            // name and the password is empty. Default header and parameter are sent with every
            // request made by this client.
            client.AddDefaultHeader("Authorization", "Basic " + Base64.Encode(request.Config.Token + ":"));
            client.AddDefaultParameter("output_format", "JSON");

            var restRequest = new RestRequest("carriers", Method.GET);
            restRequest.AddParameter("display", "[id,name]");
            var response = await client.ExecuteAsync(restRequest);
            // Only exactly 200 counts as success. Callers get null on failure and an empty list
            // when the shop has no carriers, so they must tell the two apart.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                request.ProcessReporter.ReportError($"{response.StatusCode}\n{response.ResponseUri}\n{response.Content}");
                return null;
            }

            var data = JObject.Parse(response.Content);
            var prestaShopShippings = new List<PrestaShopShippings>();

            // Each array element is read as an object with a numeric id and a string name.
            foreach (var carrier in (JArray)data["carriers"])
            {
                prestaShopShippings.Add(new PrestaShopShippings()
                {
                    Id = carrier.Value<long>("id"),
                    Name = carrier.Value<string>("name")
                });
            }

            return prestaShopShippings;
        }
    }
}
