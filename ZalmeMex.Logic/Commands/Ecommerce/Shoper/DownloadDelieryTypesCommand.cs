/*
 * Downloads the shop's delivery types, which the API calls "shippings", and returns them as one
 * JSON array string. The handler gets a bearer token by sending ShoperAuthenticateCommand through
 * the mediator. It then fetches the first page of 50 items and reads the "pages" total, starts
 * further requests for page numbers 2 and up, and appends their "list" items in start order. If
 * authentication fails, the returned string is an error message rather than JSON.
 */
using MediatR;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Logging;
using ZalmeMex.Logic.Helpers.Ecommerce;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoper
{
  public class ShoperDownloadDelieryTypesCommand : UserRequest<string>
  {
    public ShoperConfigDto Config { get; }
    /// <summary>
    /// The constructor does not set this, so errors are reported only if a caller assigns a
    /// reporter afterwards.
    /// </summary>
    public IProcessReporter ProcessReporter { get; set; }

    public ShoperDownloadDelieryTypesCommand(ShoperConfigDto config)
    {
      Config = config;
    }
  }

  internal class ShoperDownloadShippingsCommandHandler : IRequestHandler<ShoperDownloadDelieryTypesCommand, string>
  {
    private readonly IMediator _mediator;

    public ShoperDownloadShippingsCommandHandler(IMediator mediator)
    {
      _mediator = mediator;
    }

    public async Task<string> Handle(ShoperDownloadDelieryTypesCommand request, CancellationToken cancellationToken)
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

      // A null or empty token counts as a failed login, so no API request is sent.
      if (string.IsNullOrEmpty(authResponse))
      {
        request.ProcessReporter?.ReportError($"{ErrorMessages.RequestFailed}.");
        return $"{ErrorMessages.RequestFailed}.";
      }
      var client = new RestClient(request.Config.ApiUri);
      client.AddDefaultHeader("Authorization", $"Bearer {authResponse}");
      var restRequest = new RestRequest("shippings", Method.GET);
      restRequest.AddParameter("limit", 50);
      // This one response supplies both the first page's items and the "pages" total that bounds
      // the loop below.
      var metadata = JObject.Parse((await client.ExecuteAsync(restRequest, cancellationToken)).Content);
      var ordersList = new List<JObject>();
      ordersList.AddRange(metadata["list"].ToObject<List<JObject>>());
      var data = new List<Task<IRestResponse>>();

      // With pages = 3 the loop runs for i = 2 and i = 3, starting two requests. With pages = 1 it
      // never runs. Every task is started before any is awaited.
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
