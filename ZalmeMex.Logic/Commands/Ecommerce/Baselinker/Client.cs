/*
 * A small client for the Baselinker API that the Baselinker command handlers use. Every call POSTs
 * a form-encoded body to the configured API URL. The body carries the store token, the API method
 * name and, optionally, the method parameters serialized as JSON. Every reply is deserialized into
 * the shared BaselinkerResponse type. GetStatuses returns null on a non-200 reply, while the order
 * calls read the body whatever the HTTP status. GetOrders pages through orders by confirmation
 * time and merges the pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Commands.Ecommerce.Baselinker
{
    class Client
    {
        readonly HttpClient _client;
        readonly string token;

        public Client(BaselinkerConfigDto config)
        {
            token = config.Token;
            _client = new HttpClient();
            _client.BaseAddress = new Uri(config.ApiUrl);
        }

        /// <summary>
        /// Example: GenerateBody("getOrders", {order_id: "42"}) gives the form fields token,
        /// method=getOrders and parameters={"order_id":"42"}. Parameter values are strings, so
        /// numbers are sent as quoted JSON strings.
        /// </summary>
        HttpContent GenerateBody(string method, Dictionary<string, string> parameters = null)
        {
            var body = new Dictionary<string, string>();
            body.Add("token", token);
            body.Add("method", method);
            if (parameters != null)
            {
                body.Add("parameters", JsonConvert.SerializeObject(parameters));
            }
            var content = new FormUrlEncodedContent(body.ToArray());
            return content;
        }


        public async Task<BaselinkerResponse> GetStatuses()
        {
            // An empty relative URI posts to BaseAddress itself; the API method is chosen by the
            // body's "method" field.
            var res = await _client.PostAsync("", GenerateBody("getOrderStatusList"));
            if (res.StatusCode != System.Net.HttpStatusCode.OK)
                return null;
            var jsonContent = await res.Content.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<BaselinkerResponse>(jsonContent);
        }

        /// <summary>
        /// Fetches every order in the given status confirmed from dateConfirm onward. It treats a
        /// batch of fewer than 100 orders as the last page.
        /// </summary>
        public async Task<List<BaselinkerOrder>> GetOrders(long state, DateTime dateConfirm )
        {
            var orders = new List<BaselinkerOrder>();
            // A DateTime of local or unspecified kind is taken as local time when converted to
            // Unix seconds.
            var unixTimestamp = new DateTimeOffset(dateConfirm).ToUnixTimeSeconds();
            while (true)
            {
                var newOrder = await GetOrders(unixTimestamp);
                orders.AddRange(newOrder);
                if (newOrder.Count < 100)
                    break;
                var nextTimestamp = newOrder.Max(x => x.date_confirmed);
                // The next page starts at the newest confirmation time in the batch. If that does
                // not move forward (for example, 100 orders all confirmed at 1000 while fetching
                // from 1000), it steps to 1001 so the loop cannot repeat the same page forever.
                unixTimestamp = nextTimestamp > unixTimestamp ? nextTimestamp : unixTimestamp + 1;
            }

            // Pages overlap at their boundary timestamp (a page ending at 1500 is fetched again
            // from 1500), so duplicates are removed by order_id, keeping the first, and the result
            // is sorted by id.
            orders = orders.GroupBy(x => x.order_id).Select(x => x.First()).OrderBy(x=> x.order_id).ToList();
            return orders;


            // This local function captures the status filter and shadows the outer method's name.
            // It sends one page request starting at the given Unix time.
            async Task<List<BaselinkerOrder>> GetOrders(long dateConfirm)
            {
                var body = GenerateBody("getOrders", new Dictionary<string, string>() { { "status_id", state.ToString() }, { "date_confirmed_from", dateConfirm.ToString() } });
                var res = await _client.PostAsync("", body);
                var jsonContent = await res.Content.ReadAsStringAsync();
                var response = JsonConvert.DeserializeObject<BaselinkerResponse>(jsonContent);
                return response.orders;
            }

        }

        /// <summary>
        /// Returns null when the store returns no matching order or an error reply without orders;
        /// the HTTP status is not checked here, unlike GetStatuses.
        /// </summary>
        public async Task<BaselinkerOrder> GetOrder(long id)
        {
            var body = GenerateBody("getOrders", new Dictionary<string, string>() { { "order_id", id.ToString() } });
            var res = await _client.PostAsync("", body);
            var jsonContent = await res.Content.ReadAsStringAsync();
            var response = JsonConvert.DeserializeObject<BaselinkerResponse>(jsonContent);
            return response.orders?.FirstOrDefault();
        }


        /// <summary>
        /// Returns true only when the reply's status is "SUCCESS"; any error reply yields false
        /// rather than an exception.
        /// </summary>
        public async Task<bool> UpdateOrderStatus(long id, long statusId)
        {
            var body = GenerateBody("setOrderStatus", new Dictionary<string, string>() { { "order_id", id.ToString() }, { "status_id", statusId.ToString() } });
            var res = await _client.PostAsync("", body);
            var jsonContent = await res.Content.ReadAsStringAsync();
            var response = JsonConvert.DeserializeObject<BaselinkerResponse>(jsonContent);
            return response.status == "SUCCESS";
        }


        /// <summary>
        /// One reply shape serves every API method. Property names match the JSON fields, and the
        /// lists a method does not return stay null.
        /// </summary>
        public class BaselinkerResponse
        {
            public string status { get; set; }
            public List<BaselinkerOrder> orders { get; set; }
            public List<BaselinkerStatus> statuses { get; set; }
            public string error_code { get; set; }
            public string error_message { get; set; }



        }
    }
}
