/*
 * Downloads all currencies from the PrestaShop webservice and returns the "currencies" array as
 * JSON text. The handler authenticates with Basic auth, using the token as user name and an empty
 * password. Unlike the single-record downloads, it asks for display=full, so every currency comes
 * with all its fields in one call. A non-200 status goes to the request's ProcessReporter and the
 * method returns null instead of throwing.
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
  internal class PrestaShopDownloadCurrenciesCommandHandler : IRequestHandler<PrestaShopDownloadCurrenciesCommand, string>
  {
    public async Task<string> Handle(PrestaShopDownloadCurrenciesCommand request, CancellationToken cancellationToken)
    {
      var client = new RestClient(request.Config.ApiUri);
      client.AddDefaultHeader("Authorization", "Basic " + Base64.Encode(request.Config.Token + ":"));
      // Without display=full the list holds only identifiers, and each currency would need its own
      // request.
      client.AddDefaultParameter("display", "full");
      client.AddDefaultParameter("output_format", "JSON");

      var restRequest = new RestRequest("currencies");
            
      var response = await client.ExecuteAsync(restRequest, cancellationToken);

      if (response.StatusCode != HttpStatusCode.OK)
      {
        request.ProcessReporter.ReportError($"{response.StatusCode}\n{response.ResponseUri}\n{response.Content}");
        return null;
      }

      var jsonObject = JObject.Parse(response.Content);

      // The result is the JSON array under "currencies", serialized back to text for the caller to
      // parse.
      return jsonObject["currencies"].ToString();
    }
  }
}
