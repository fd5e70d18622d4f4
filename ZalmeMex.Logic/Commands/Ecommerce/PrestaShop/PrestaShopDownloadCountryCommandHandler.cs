/*
 * Fetches one country record from the PrestaShop webservice and returns the inner "country" object
 * as JSON text. The handler authenticates with Basic auth, using the token as user name and an
 * empty password. It requests JSON output and passes the cancellation token to the HTTP call. A
 * non-200 status is sent to the request's ProcessReporter and the result is null, so callers must
 * check for null before parsing.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json.Linq;
using RestSharp;
using System.Net;
using ZalmeMex.Common.Helpers;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
  internal class PrestaShopDownloadCountryCommandHandler : IRequestHandler<PrestaShopDownloadCountryCommand, string>
  {
    public async Task<string> Handle(PrestaShopDownloadCountryCommand request, CancellationToken cancellationToken)
    {
      var client = new RestClient(request.Config.ApiUri);
      client.AddDefaultHeader("Authorization", "Basic " + Base64.Encode(request.Config.Token + ":"));
      client.AddDefaultParameter("output_format", "JSON");

      // With id 7 the path becomes countries/7 under the configured API URI.
      var restRequest = new RestRequest("countries/{id}");      
      restRequest.AddUrlSegment("id", request.Id);
      
      var response = await client.ExecuteAsync(restRequest, cancellationToken);

      if (response.StatusCode != HttpStatusCode.OK)
      {
        request.ProcessReporter.ReportError($"{response.StatusCode}\n{response.ResponseUri}\n{response.Content}");
        return null;
      }

      var jsonObject = JObject.Parse(response.Content);

      // Only the object under "country" is returned, without the outer wrapper.
      return jsonObject["country"].ToString();
    }
  }
}
