/*
 * Downloads all payments recorded for one order reference from the PrestaShop webservice and
 * returns the "order_payments" array as JSON text. The handler uses Basic auth, using the token as
 * user name and an empty password, and asks for full display and JSON output. A non-200 status is
 * reported through ProcessReporter and gives null. Content that is not a JSON object gives null
 * without any report.
 */
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System.Net;
using ZalmeMex.Common.Helpers;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
  internal class PrestaShopDownloadOrderPaymentsCommandHandler : IRequestHandler<PrestaShopDownloadOrderPaymentsCommand, string>
  {
    public async Task<string> Handle(PrestaShopDownloadOrderPaymentsCommand request, CancellationToken cancellationToken)
    {
      var client = new RestClient(request.Config.ApiUri);
      client.AddDefaultHeader("Authorization", "Basic " + Base64.Encode(request.Config.Token + ":"));
      client.AddDefaultParameter("display", "full");
      client.AddDefaultParameter("output_format", "JSON");

      var restRequest = new RestRequest("order_payments");
      // For the reference ABC the query carries filter[order_reference]=ABC, so only that order's
      // payments come back.
      restRequest.AddParameter("filter[order_reference]", request.Reference);

      var response = await client.ExecuteAsync(restRequest, cancellationToken);

      if (response.StatusCode != HttpStatusCode.OK)
      {
        request.ProcessReporter.ReportError($"{response.StatusCode}\n{response.ResponseUri}\n{response.Content}");
        return null;
      }

      // JObject.Parse throws JsonReaderException when the body is not a JSON object, for example a
      // bare array. That case becomes null here, so the caller sees it the same way as a failed
      // request.
      try
      {
        var jsonObject = JObject.Parse(response.Content);
        return jsonObject["order_payments"].ToString();
      }
      catch (JsonReaderException)
      {
        return null;
      }
    }
  }
}
