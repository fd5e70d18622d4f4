/*
 * Reads the first message of an order from the PrestaShop webservice and returns its text. Unlike
 * the other downloads, no output_format is sent, so the response is XML and is read with LINQ to
 * XML. The messages are filtered by order id and requested with all fields. A non-200 status is
 * reported and gives null. An order with no messages also gives null.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using RestSharp;
using System.Net;
using System.Xml.Linq;
using ZalmeMex.Common.Helpers;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
  internal class PrestaShopDownloadOrderMessageCommandHandler : IRequestHandler<PrestaShopDownloadOrderMessageCommand, string>
  {
    public async Task<string> Handle(PrestaShopDownloadOrderMessageCommand request, CancellationToken cancellationToken)
    {
      var client = new RestClient(request.Config.ApiUri);
      client.AddDefaultHeader("Authorization", "Basic " + Base64.Encode(request.Config.Token + ":"));
      client.AddDefaultParameter("display", "full");

      var restRequest = new RestRequest("messages");
      // Adds the query parameter filter[id_order]=<orderId>, which limits the list to messages of
      // that one order.
      restRequest.AddParameter("filter[id_order]", request.OrderId);

      var response = await client.ExecuteAsync(restRequest, cancellationToken);

      if (response.StatusCode != HttpStatusCode.OK)
      {
        await request.ProcessReporter.ReportError($"{response.StatusCode}\n{response.ResponseUri}\n{response.Content}");
        return null;
      }

      var document = XDocument.Parse(response.Content);
      // Walks prestashop/messages/message, takes the first entry and returns the text of its inner
      // "message" element. The null-conditional operator turns an empty list into null instead of
      // throwing.
      return document.Element("prestashop").Element("messages").Elements("message").FirstOrDefault()?.Element("message").Value;
    }
  }
}
