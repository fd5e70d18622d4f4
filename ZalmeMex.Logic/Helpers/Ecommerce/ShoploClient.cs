/*
 * Reads shop data, order statuses, products and orders from a shop's REST service, and updates
 * orders and product variants. Every call goes through GetSend or PutSend. Each of these opens a
 * new HttpClient against the configured server address and adds an OAuth 1.0 Authorization header
 * signed with the PLAINTEXT method. Responses come back as raw JSON text, which each public method
 * parses with Json.NET and narrows to a single top-level key such as "orders" or "variant".
 * OrdersAll first requests the order count and then fetches every page of 200 in turn.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZalmeMex.ServiceInterfaces.Ecommerce;

namespace ZalmeMex.Logic.Helpers.Ecommerce
{
    public class ShoploClient
    {
        /// <summary>
        /// String values for the payment_status query parameter that Orders and OrdersAll send when
        /// payStatus is given.
        /// </summary>
        public struct PaymentStatus
        {
            public static string pending = "pending";
            public static string paid = "paid";
            public static string partiallyRefunded = "partially_refunded";
            public static string refunded = "refunded";
        }

        /// <summary>
        /// The Unix epoch in UTC, from which TimeStep counts the oauth_timestamp seconds.
        /// </summary>
        private readonly DateTime _epochUtc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        private const string ConKey = "YOUR_CONSUMER_KEY";
        private const string ConSecret = "YOUR_CONSUMER_SECRET";
        private const string SignatureMethod = "PLAINTEXT";
        private const string Nonce = "a";
        private const string Version = "1.0";

        private readonly string _accessToken;
        private readonly string _secretToken;

        private readonly string _urlServer;

        /// <summary>
        /// Sent as the limit parameter, and also used by OrdersAll to work out how many pages to
        /// request, so one value governs both.
        /// </summary>
        private const int ItemsOnPage = 200;

        public ShoploClient(ShoploConfigDto config)
        {
            _urlServer = config.ApiUrl;
            _accessToken = config.ApiToken;
            _secretToken = config.ApiSecretToken;
        }

        public ShoploClient(string urlServer, string token, string tokenSecret)
        {
            _urlServer = urlServer;
            _accessToken = token;
            _secretToken = tokenSecret;
        }

        /// <summary>
        /// Whole seconds since the Unix epoch; the cast to int drops the fraction.
        /// </summary>
        private int TimeStep()
        {
            TimeSpan t = DateTime.UtcNow - _epochUtc;
            return (int)t.TotalSeconds;
        }

        /// <summary>
        /// PLAINTEXT involves no hashing: the signature is the consumer secret and the token secret
        /// joined by '&amp;', URL-encoded when placed in the header.
        /// </summary>
        private string Signature()
        {
            return ConSecret + "&" + _secretToken;
        }

        private async Task<string> GetSend(string url, Dictionary<string, string> parameters = null)
        {
            // Values are appended as given, without URL encoding. A non-null but empty dictionary
            // adds "?", which Remove takes off again, so the URL is unchanged, as in OrdersAll
            // with no filters.
            if (parameters != null)
            {
                url += "?";
                foreach (var p in parameters)
                {
                    url += p.Key + "=" + p.Value + "&";
                }

                // Drops the trailing '&' left by the loop.
                url = url.Remove(url.Length - 1);
            }

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Accept.Clear();
                var header =
                    $"OAuth oauth_consumer_key=\"{ConKey}\",oauth_token=\"{_accessToken}\",oauth_signature_method=\"{SignatureMethod}\",oauth_timestamp=\"{TimeStep()}\",oauth_nonce=\"{Nonce}\",oauth_version=\"{Version}\",oauth_signature=\"{HttpUtility.UrlEncode(Signature())}\"";

                // The relative paths passed by the public methods are resolved against this base
                // address.
                client.BaseAddress = new Uri(_urlServer);
                client.DefaultRequestHeaders.Add("Authorization", header);

                var response = await client.GetAsync(url);
                // The body is read and returned as text without looking at the response status
                // code.
                var result = await response.Content.ReadAsStringAsync();

                return result;
            }

        }

        private async Task<string> PutSend(string url, JObject param)
        {
            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Accept.Clear();
                var header =
                    $"OAuth oauth_consumer_key=\"{ConKey}\",oauth_token=\"{_accessToken}\",oauth_signature_method=\"{SignatureMethod}\",oauth_timestamp=\"{TimeStep()}\",oauth_nonce=\"{Nonce}\",oauth_version=\"{Version}\",oauth_signature=\"{HttpUtility.UrlEncode(Signature())}\"";

                client.BaseAddress = new Uri(_urlServer);
                client.DefaultRequestHeaders.Add("Authorization", header);

                // Line breaks in the serialized JSON are turned into spaces, so the body is sent
                // as a single line.
                var content = new StringContent(param.ToString().Replace('\n',' ').Replace('\r',' ').Trim());
                var response = await client.PutAsync(url, content);
                var result = await response.Content.ReadAsStringAsync();

                return result;

            }

        }

        /// <summary>
        /// Waits on .Result instead of awaiting, so the call blocks until the response arrives,
        /// then returns the token under "shop".
        /// </summary>
        public object Shop()
        {
            var response = GetSend("/services/shop").Result;
            dynamic result = JsonConvert.DeserializeObject(response);

            return result["shop"];
        }

        public object Statuses()
        {
            var response = GetSend("/services/statuses").Result;
            dynamic result = JsonConvert.DeserializeObject(response);

            return result["order_statuses"];
        }

        public async Task<object> Products(int page = 1, string sku = null, List<string> fields = null)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>()
            {
                {"limit", Convert.ToString(ItemsOnPage)},
                {"page", Convert.ToString(page)}
            };

            if (sku != null)
            {
                parameters.Add("sku", sku);
            }

            if (fields != null)
            {
                // Each field gets a comma in front, so ["id", "sku"] yields ",id,sku" with a
                // leading comma.
                string newFields = "";

                foreach (var field in fields)
                {
                    newFields = newFields + "," + field;

                }

                parameters.Add("fields", newFields);
            }

            var response = await GetSend("/services/products",parameters);
            dynamic result = JsonConvert.DeserializeObject(response);

            return result["products"];
        }

        public async Task<object> Orders(int page = 1, DateTime? date = null, string payStatus = null, int? orderStatus = null)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>()
            {
                {"limit", Convert.ToString(ItemsOnPage)},
                {"page", Convert.ToString(page)}
            };

            if (date != null)
            {
                // The date is sent in the form yyyy-MM-dd HH:mm:ss, with a space between date and
                // time.
                parameters.Add("order_date", $"{date:yyyy-MM-dd HH:mm:ss}");
            }

            if (payStatus != null)
            {
                parameters.Add("payment_status", payStatus);
            }

            if (orderStatus != null)
            {
                parameters.Add("order_status", Convert.ToString(orderStatus));
            }

            var response = await GetSend("/services/orders", parameters);
            dynamic result = JsonConvert.DeserializeObject(response);

            return result["orders"];
        }

        public async Task<object> OrdersAll(DateTime? date = null, string payStatus = null, int? orderStatus = null)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            if (date != null)
            {
                parameters.Add("order_date", $"{date:yyyy-MM-dd HH:mm:ss}");
            }

            if (payStatus != null)
            {
                parameters.Add("payment_status", payStatus);
            }

            if (orderStatus != null)
            {
                parameters.Add("order_status", Convert.ToString(orderStatus));
            }

            // The count request carries the same filters as the page requests, so the page total
            // matches the filtered set of orders.
            var response = await GetSend("/services/orders/count",parameters);

            int ordersCount = Convert.ToInt32(((dynamic)JsonConvert.DeserializeObject(response)).count);

            // This is ceiling division. For example, 450 orders give 450 / 200 = 2 with remainder
            // 50, so 3 pages, while 0 orders give no pages and an empty list.
            var pages = ordersCount / ItemsOnPage;

            if (ordersCount % ItemsOnPage > 0)
            {
                pages++;
            }

            List<object> listOrders = new List<object>();

            // Pages are fetched one after another, numbered from 1, and each page's JArray of
            // orders is appended in that order.
            for (int i = 0; i < pages; i++)
            {
                listOrders.AddRange((JArray)await Orders(i + 1, date, payStatus, orderStatus));
            }

            return listOrders;
        }

        public async Task<object> Order(int id)
        {
            var response = await GetSend("/services/orders/" + id.ToString());
            dynamic result = JsonConvert.DeserializeObject(response);

            return result["order"];
        }

        public async Task<JObject> UpdateOrder(int id , Dictionary<string, string> parameters)
        {
            // Every value is stored as a JSON string, and the object is wrapped as {"order":
            // {...}} before the PUT.
            JObject order = new JObject();

            foreach (var param in parameters)
            {
                order[param.Key] = param.Value;
            }

            JObject isSend = new JObject(new JProperty("order",order));

            var response = await PutSend("/services/orders/" + id.ToString(), isSend);
            dynamic result = JsonConvert.DeserializeObject(response);

            // Reads the "order" key from the response, the same key the request was sent under.
            return result["order"];
        }

        public async Task<JObject> UpdateProduct(int productId, int variantId, Dictionary<string, string> parameters)
        {
            // Built the same way as in UpdateOrder, but wrapped under "variant" and sent to the
            // variant path of the given product.
            JObject variant = new JObject();

            foreach (var param in parameters)
            {
                variant[param.Key] = param.Value;
            }

            JObject isSend = new JObject(new JProperty("variant", variant));

            var response = await PutSend($"/services/products/{productId}/variants/{variantId}", isSend);
            dynamic result = JsonConvert.DeserializeObject(response);

            return result["variant"];
        }
    }
}
