/*
 * Downloads the shop's payment methods from the "payments" endpoint and returns them serialized as
 * one JSON array string. The bearer token comes from ShoperAuthenticateCommand, sent through the
 * mediator. The handler first asks for 50 items and learns the "pages" count from that reply. It
 * then issues more requests for page numbers 2 onward and joins every page's "list" entries after
 * the first page's entries. Authentication failures come back as message text, not JSON, and are
 * also passed to ProcessReporter when one is assigned.
 */
using MediatR;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Logging;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoper
{
  public class ShoperDownloadPaymentsCommand : UserRequest<string>
  {
    public ShoperConfigDto Config { get; }
    /// <summary>
    /// Not set by the constructor; it stays null unless a caller assigns it.
    /// </summary>
    public IProcessReporter ProcessReporter { get; set; }

    public ShoperDownloadPaymentsCommand(ShoperConfigDto config)
    {
      Config = config;
    }
  }

  internal class ShoperDownloadPaymentsCommandHandler : IRequestHandler<ShoperDownloadPaymentsCommand, string>
  {
    private readonly IMediator _mediator;

    public ShoperDownloadPaymentsCommandHandler(IMediator mediator)
    {
      _mediator = mediator;
    }

    public async Task<string> Handle(ShoperDownloadPaymentsCommand request, CancellationToken cancellationToken)
    {
      string authResponse;
      try
      {
        authResponse = await _mediator.Send(new ShoperAuthenticateCommand(request.Config), cancellationToken);
      }
      catch (Exception ex)
      {
        request.ProcessReporter?.ReportError($"{ErrorMessages.RequestFailed}: {ex.Message}");
        return $"{ErrorMessages.RequestFailed}: {ex.Message}";
      }

      // An empty or null token is treated as a failed login, and the method returns before
      // contacting the API.
      if (string.IsNullOrEmpty(authResponse))
      {
        request.ProcessReporter?.ReportError($"{ErrorMessages.RequestFailed}.");
        return $"{ErrorMessages.RequestFailed}.";
      }
      var client = new RestClient(request.Config.ApiUri);
      client.AddDefaultHeader("Authorization", $"Bearer {authResponse}");
      var restRequest = new RestRequest("payments", Method.GET);
      restRequest.AddParameter("limit", 50);
      // The first reply provides the first page of items and also the "pages" count used as the
      // loop's upper bound.
      var metadata = JObject.Parse((await client.ExecuteAsync(restRequest, cancellationToken)).Content);
      var ordersList = new List<JObject>();
      ordersList.AddRange(metadata["list"].ToObject<List<JObject>>());
      var data = new List<Task<IRestResponse>>();

      // For pages = 4 this starts three requests (i = 2, 3, 4). For pages = 1 it starts none.
      // Results are awaited only after all requests have begun.
      for (var i = 2; i <= metadata.Value<int>("pages"); i++)
      {
        restRequest.AddOrUpdateParameter("page", i);
        data.Add(client.ExecuteAsync(restRequest, cancellationToken));
      }


      foreach (var task in data)
      {
        var taskResult = await task;
        ordersList.AddRange(JObject.Parse(taskResult.Content)["list"].ToObject<List<JObject>>());
      }

      return JsonConvert.SerializeObject(ordersList);
    }
  }
}
