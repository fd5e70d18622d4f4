/*
 * Downloads the currency list from the Shoper API as one JSON array string. The handler first
 * sends ShoperAuthenticateCommand through the mediator, then calls the currencies endpoint with
 * the token as a Bearer header and reads the first page of up to 50 entries. It starts requests
 * for the remaining pages and joins every page's list in page order. When a step fails, it reports
 * the error through ProcessReporter and returns the same message, so the returned string is either
 * the JSON array or an error text.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZalmeMex.ServiceInterfaces.Ecommerce;
using RestSharp;
using ZalmeMex.Common.Logging;
using ZalmeMex.Logic.Mediator;

namespace ZalmeMex.Logic.Commands.Ecommerce.Shoper
{
    public class ShoperDownloadCurrenciesCommand : UserRequest<string>
    {
        public ShoperDownloadCurrenciesCommand(ShoperConfigDto config)
        {
            Config = config;
        }

        /// <summary>
        /// Must be set before sending, because every failure path calls ReportError on it.
        /// </summary>
        public IProcessReporter ProcessReporter { get; set; }

        public ShoperConfigDto Config { get; }
    }

    internal class ShoperDownloadCurrenciesCommandHandler : IRequestHandler<ShoperDownloadCurrenciesCommand, string>
    {
        readonly IMediator _mediator;

        public ShoperDownloadCurrenciesCommandHandler(IMediator mediator)
        {
            _mediator = mediator;
        }

        public async Task<string> Handle(ShoperDownloadCurrenciesCommand request, CancellationToken cancellationToken)
        {
            string accesToken;
            // Only the authentication step is wrapped; an exception there becomes the returned
            // message with the exception text appended.
            try
            {
                accesToken = await _mediator.Send(new ShoperAuthenticateCommand(request.Config), cancellationToken);
            }
            catch (Exception e)
            {
                request.ProcessReporter.ReportError(ZalmeMex.Resources.ErrorMessages.RequestFailed + ": " + e.Message);
                return ZalmeMex.Resources.ErrorMessages.RequestFailed + ": " + e.Message;
            }
            if (string.IsNullOrEmpty(accesToken))
            {
                request.ProcessReporter.ReportError(ZalmeMex.Resources.ErrorMessages.RequestFailed + ".");
                return ZalmeMex.Resources.ErrorMessages.RequestFailed + ".";
            }
            var client = new RestClient(request.Config.ApiUri);
            client.AddDefaultHeader("Authorization", "Bearer " + accesToken);
            var requestRest = new RestRequest("currencies", Method.GET);
            requestRest.AddParameter("limit", 50);
            var response = await client.ExecuteAsync(requestRest, cancellationToken);
            if (!response.IsSuccessful || string.IsNullOrEmpty(response.Content))
            {
                request.ProcessReporter.ReportError(ZalmeMex.Resources.ErrorMessages.RequestFailed + ".");
                return ZalmeMex.Resources.ErrorMessages.RequestFailed + ".";
            }
            var jsonResponse = JObject.Parse(response.Content);
            if (jsonResponse["list"] == null)
            {
                request.ProcessReporter.ReportError(ZalmeMex.Resources.ErrorMessages.RequestFailed + ".");
                return ZalmeMex.Resources.ErrorMessages.RequestFailed + ".";
            }
            var result = new List<JObject>();
            result.AddRange(jsonResponse["list"].ToObject<List<JObject>>());
            var responses = new List<Task<IRestResponse>>();
            // The pages count from the first response drives the loop. For example, pages 3
            // requests pages 2 and 3, while pages 1 skips the loop and the first list is the whole
            // result.
            for (int i = 2; i <= jsonResponse.Value<int>("pages"); i++)
            {
                requestRest.AddOrUpdateParameter("page", i);
                responses.Add(client.ExecuteAsync(requestRest, cancellationToken)
                );
            }

            // Awaiting the tasks in list order keeps page 2's entries before page 3's, whichever
            // response arrives first.
            foreach (var pendingResponse in responses)
            {
                var pageResponse = await pendingResponse;
                var pageJson = JObject.Parse(pageResponse.Content);
                result.AddRange(pageJson["list"].ToObject<List<JObject>>());
            }
            
            return JsonConvert.SerializeObject(result);
        }
    }
}
