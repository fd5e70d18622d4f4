/*
 * Wraps one order's JSON and loads that order's product lines from the "order-products" endpoint
 * through the given RestClient. The first read of Products starts the download unless
 * DownloadProducts() already did, then blocks until it finishes. Later reads reuse the same stored
 * task, so the requests are not repeated. Calling DownloadProducts() replaces the stored task with
 * a new download.
 */
using Newtonsoft.Json.Linq;

using RestSharp;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZalmeMex.Logic.Helpers.Ecommerce
{
    public class OrderShoper
    {
        public OrderShoper(JObject order, RestClient client)
        {
            // The order id also becomes the filter value in every product request.
            Id = order.Value<long>("order_id");
            OrderInfo = order;
            _client = client;
            _productAsync = null;
        }

        public long Id { get; set; }

        public JObject OrderInfo { get; set; }

        public List<JObject> Products
        {
            get
            {
                // A null task means no download has been started yet.
                if (_productAsync == null)
                {
                    _productAsync = DownloadProducts(_client);
                }
                // Result blocks the calling thread until the whole download task completes.
                return _productAsync.Result;
            }
        }

        /// <summary>
        /// Starting the download early lets a later Products read wait on this task instead of
        /// starting its own.
        /// </summary>
        public void DownloadProducts()
        {
            _productAsync = DownloadProducts(_client);
        }

        private async Task<List<JObject>> DownloadProducts(RestClient client)
        {
            var result = new List<JObject>();

            var requestProducts = new RestRequest("order-products", Method.GET);
            // With Id 42 the filter value is {"order_id":"42"}.
            requestProducts.AddParameter("filters", $"{{\"order_id\":\"{Id}\"}}");
            var productsResponse = await client.ExecuteAsync(requestProducts);

            var productList = JObject.Parse(productsResponse.Content);

            // The first request has no page parameter, so its "list" holds the first page.
            result.AddRange(productList["list"].ToObject<List<JObject>>());

            var tasks = new List<Task<IRestResponse>>();
            // With "pages" of 3, requests for pages 2 and 3 are all started before any is awaited.
            // Their lists are appended in page order because the tasks are awaited in the order
            // they were created.
            for (var j = 2; j <= productList.Value<int>("pages"); j++)
            {
                requestProducts.AddOrUpdateParameter("page", j);
                tasks.Add(client.ExecuteAsync(requestProducts));
            }
            foreach (var task in tasks)
            {
                var moreProductsResponse = await task;
                result.AddRange(JObject.Parse(moreProductsResponse.Content)["list"].ToObject<List<JObject>>());
            }

            return result;
        }

        private readonly RestClient _client;
        private Task<List<JObject>> _productAsync;
    }
}
