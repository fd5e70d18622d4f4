/*
 * Downloads one address from the PrestaShop webservice and returns the inner "address" object as
 * JSON text. The handler builds a RestSharp client from the configured API URI. Each call uses
 * HTTP Basic auth and JSON output. Any status other than 200 is reported through the request's
 * ProcessReporter and gives null, so callers must treat null as "not fetched".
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
  internal class PrestaShopDownloadAddressCommandHandler : IRequestHandler<PrestaShopDownloadAddressCommand, string>
  {
    public async Task<string> Handle(PrestaShopDownloadAddressCommand request, CancellationToken cancellationToken)
    {
      var client = new RestClient(request.Config.ApiUri);
      // Basic auth sends the token as the user name with an empty password, so the encoded text is
      // "token:".
      client.AddDefaultHeader("Authorization", "Basic " + Base64.Encode(request.Config.Token + ":"));
      client.AddDefaultParameter("output_format", "JSON");

      var restRequest = new RestRequest("addresses/{id}");
      // Fills the {id} segment, so id 42 requests addresses/42.
      restRequest.AddUrlSegment("id", request.Id);

      var response = await client.ExecuteAsync(restRequest);

      if (response.StatusCode != HttpStatusCode.OK)
      {
        await request.ProcessReporter.ReportError($"{response.StatusCode}\n{response.ResponseUri}\n{response.Content}");
        return null;
      }

      var jsonObject = JObject.Parse(response.Content);

      // The response wraps the record in an "address" key. JToken.ToString writes that inner
      // object back out as indented JSON.
      return jsonObject["address"].ToString();
    }
  }
}
