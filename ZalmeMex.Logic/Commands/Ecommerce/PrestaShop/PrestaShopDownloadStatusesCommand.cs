/*
 * Downloads the shop's order states with their id, name and paid flag and turns them into
 * PrestaShopStatus objects. The handler uses the same client setup as the carrier download: Basic
 * auth from the token plus JSON output. It reports any non-OK response and returns null. On
 * success, ConvertName walks the "order_states" array. It turns a multi-valued name into one
 * comma-joined string and reads the paid flag as a boolean.
 */
using MediatR;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.Logging;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.PrestaShop
{
    public class PrestaShopDownloadStatusesCommand : UserRequest<IList<PrestaShopStatus>>
    {
        public PrestaShopDownloadStatusesCommand(PrestaShopConfigDto config)
        {
            Config = config;
        }

        /// <summary>
        /// Must be set before handling, because the error path calls ReportError on it.
        /// </summary>
        public IProcessReporter ProcessReporter { get; set; }

        public PrestaShopConfigDto Config { get; }
    }

    class PrestaShopDownloadStatusesCommandHandler : IRequestHandler<PrestaShopDownloadStatusesCommand, IList<PrestaShopStatus>>
    {
        public async Task<IList<PrestaShopStatus>> Handle(PrestaShopDownloadStatusesCommand request, CancellationToken cancellationToken)
        {
            var client = new RestClient(request.Config.ApiUri);
            client.AddDefaultHeader("Authorization", "Basic " + Base64.Encode(request.Config.Token + ":"));
            client.AddDefaultParameter("output_format", "JSON");

            var restRequest = new RestRequest("order_states", Method.GET);
            restRequest.AddParameter("display", "[id,name,paid]");
            // The cancellation token is passed on, so cancelling the request aborts the HTTP call.
            var response = await client.ExecuteAsync(restRequest, cancellationToken);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                request.ProcessReporter.ReportError($"{response.StatusCode}\n{response.ResponseUri}\n{response.Content}");
                return null;
            }

            var data = JObject.Parse(response.Content);
            return ConvertName(data.Value<JArray>("order_states"));
        }

        /// <summary>
        /// A state's name may arrive as a plain string or as an array of objects, each with a
        /// "value" field. For example, values "Paid" and "Bezahlt" become "Paid, Bezahlt".
        /// </summary>
        private IList<PrestaShopStatus> ConvertName(JArray code)
        {
            var prestaShopStatuses = new List<PrestaShopStatus>();
            foreach (JObject c in code)
            {
                if (c["name"].Type == JTokenType.Array)
                {
                    var list = new List<string>();
                    foreach (JObject name in c["name"])
                    {
                        list.Add(name.Value<string>("value"));
                    }

                    // Writing the joined string back into the JSON object lets the later
                    // Value<string>("name") read work, which would not work on an array.
                    c["name"] = string.Join(", ", list);
                }

                prestaShopStatuses.Add(new PrestaShopStatus()
                {
                    Id = c.Value<long>("id"),
                    Name = c.Value<string>("name"),
                    Paid = Convert.ToBoolean(c.Value<int>("paid"))
                });
            }

            return prestaShopStatuses;
        }
    }
}
