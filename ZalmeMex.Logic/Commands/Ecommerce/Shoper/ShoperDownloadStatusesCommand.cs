/*
 * Downloads the order statuses defined in the shop from the "statuses" endpoint and returns them
 * as a single JSON array string. The handler authenticates by sending ShoperAuthenticateCommand
 * via the mediator and uses the returned token as a bearer header. It requests a first page of 50
 * items, reads "pages" from it, then starts requests for page numbers 2 and above. It concatenates
 * their "list" arrays in the order started. A failed or empty login produces an error message
 * string instead of JSON.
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
  public class ShoperDownloadStatusesCommand : UserRequest<string>
  {
    public ShoperConfigDto Config { get; }
    /// <summary>
    /// The constructor leaves this null; it has an effect only when a caller assigns a reporter
    /// later.
    /// </summary>
    public IProcessReporter ProcessReporter { get; set; }

    public ShoperDownloadStatusesCommand(ShoperConfigDto config)
    {
      Config = config;
    }
  }

  internal class ShoperDownloadStatusesCommandHandler : IRequestHandler<ShoperDownloadStatusesCommand, string>
  {
    private readonly IMediator _mediator;

    public ShoperDownloadStatusesCommandHandler(IMediator mediator)
    {
      _mediator = mediator;
    }

    public async Task<string> Handle(ShoperDownloadStatusesCommand request, CancellationToken cancellationToken)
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

      // A missing token means authentication failed, so the method stops here without calling the
      // API.
      if (string.IsNullOrEmpty(authResponse))
      {
        request.ProcessReporter?.ReportError($"{ErrorMessages.RequestFailed}.");
        return $"{ErrorMessages.RequestFailed}.";
      }
      var client = new RestClient(request.Config.ApiUri);
      client.AddDefaultHeader("Authorization", $"Bearer {authResponse}");
      var restRequest = new RestRequest("statuses", Method.GET);
      restRequest.AddParameter("limit", 50);
      // From this first response the method takes both the first page of items and the "pages"
      // total for the loop.
      var metadata = JObject.Parse((await client.ExecuteAsync(restRequest, cancellationToken)).Content);
      var ordersList = new List<JObject>();
      ordersList.AddRange(metadata["list"].ToObject<List<JObject>>());
      var data = new List<Task<IRestResponse>>();

      // With pages = 2 a single extra request starts, for i = 2. With pages = 0 or 1 none start.
      // All are started before the first await.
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
