// Stand-in for the Shoplo API (/services/...; the program's client calls these paths from the root
// of its configured address): OAuth 1 header with the configured access token and secret, then the
// shop, order statuses, products (by sku), orders (by date, payment and order status; count) and
// updates of orders and product variants. Records come from the in-memory shop; order and variant
// updates change it and are recorded.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using System.Web;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace ShopServices
{
    /// <summary>
    /// Every call first passes the OAuth check in Handle, then a switch on the first path segment
    /// and the method serves the "shoplo" part of ShopStore; Orders filters both the order list and
    /// the count, and Page cuts lists by limit (200 by default) and page.
    /// </summary>
    public static class ShoploEndpoints
    {
        private const string Platform = "shoplo";

        public static void Map(WebApplication app)
        {
            app.MapMethods("/services/{**path}", new[] { "GET", "PUT" }, Handle);
        }

        private static async Task<IResult> Handle(HttpContext context, string path, ShopStore store, IConfiguration configuration)
        {
            var header = context.Request.Headers.Authorization.ToString();
            var token = Parameter(header, "oauth_token");
            var signature = HttpUtility.UrlDecode(Parameter(header, "oauth_signature") ?? "");
            // Only the token and the end of the signature are compared here: the consumer key and
            // the part of the signature before the & are never checked, while an OAuth 1 server
            // checks them too.
            if (token != configuration["Shops:Shoplo:Token"] || !signature.EndsWith("&" + configuration["Shops:Shoplo:Secret"]))
            {
                return Results.Json(new { error = "invalid_token" }, statusCode: 401);
            }

            var parts = (path ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries);
            var query = context.Request.Query;
            switch (parts.FirstOrDefault())
            {
                case "shop":
                    return Results.Text(new JsonObject { ["shop"] = store.List(Platform, "shop").FirstOrDefault()?.DeepClone() ?? new JsonObject() }.ToJsonString(), "application/json");
                case "statuses":
                    return Results.Text(new JsonObject { ["order_statuses"] = new JsonArray(store.List(Platform, "statuses").Select(x => x.DeepClone()).ToArray()) }.ToJsonString(), "application/json");
                case "products" when parts.Length == 4 && parts[2] == "variants" && context.Request.Method == "PUT":
                    var product = store.Find(Platform, "products", parts[1]);
                    var variant = (product?["variants"] as JsonArray)?.OfType<JsonObject>().FirstOrDefault(x => ShopStore.Text(x["id"]) == parts[3]);
                    if (variant == null)
                    {
                        return Results.Json(new { error = "not_found" }, statusCode: 404);
                    }

                    var variantUpdate = (await ShoperEndpoints.ReadObject(context))["variant"] as JsonObject ?? new JsonObject();
                    foreach (var property in variantUpdate.ToList())
                    {
                        variantUpdate.Remove(property.Key);
                        variant[property.Key] = property.Value;
                        store.Record("Shoplo", property.Key, ShopStore.Text(variant["sku"]) ?? parts[3], ShopStore.Text(property.Value));
                    }

                    return Results.Text(new JsonObject { ["variant"] = variant.DeepClone() }.ToJsonString(), "application/json");
                case "products":
                    var products = store.List(Platform, "products").AsEnumerable();
                    if (!string.IsNullOrEmpty(query["sku"]))
                    {
                        var sku = query["sku"].ToString();
                        products = products.Where(x => ShopStore.Text(x["sku"]) == sku || (x["variants"] as JsonArray)?.Any(v => ShopStore.Text(v?["sku"]) == sku) == true);
                    }

                    return Results.Text(new JsonObject { ["products"] = new JsonArray(Page(products.ToList(), query).ToArray()) }.ToJsonString(), "application/json");
                case "orders" when parts.Length == 2 && parts[1] == "count":
                    return Results.Json(new { count = Orders(store, query).Count() });
                case "orders" when parts.Length == 2:
                    var order = store.Find(Platform, "orders", parts[1]);
                    if (order == null)
                    {
                        return Results.Json(new { error = "not_found" }, statusCode: 404);
                    }

                    if (context.Request.Method == "PUT")
                    {
                        var orderUpdate = (await ShoperEndpoints.ReadObject(context))["order"] as JsonObject ?? new JsonObject();
                        foreach (var property in orderUpdate.ToList())
                        {
                            orderUpdate.Remove(property.Key);
                            order[property.Key] = property.Value;
                            store.Record("Shoplo", property.Key == "status" || property.Key == "order_status" ? "status" : property.Key, parts[1], ShopStore.Text(property.Value));
                        }

                        return Results.Text(new JsonObject { ["orders"] = order.DeepClone() }.ToJsonString(), "application/json");
                    }

                    return Results.Text(new JsonObject { ["order"] = order.DeepClone() }.ToJsonString(), "application/json");
                case "orders":
                    return Results.Text(new JsonObject { ["orders"] = new JsonArray(Page(Orders(store, query).ToList(), query).ToArray()) }.ToJsonString(), "application/json");
            }

            return Results.NotFound();
        }

        /// <summary>
        /// Orders created at or after order_date, with the given payment_status and order_status.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<JsonObject> Orders(ShopStore store, IQueryCollection query)
        {
            var orders = store.List(Platform, "orders").AsEnumerable();
            if (!string.IsNullOrEmpty(query["order_date"]))
            {
                var date = query["order_date"].ToString();
                orders = orders.Where(x => ShopStore.Compare(ShopStore.Text(x["created_at"]), date) >= 0);
            }

            if (!string.IsNullOrEmpty(query["payment_status"]))
            {
                var status = query["payment_status"].ToString();
                orders = orders.Where(x => ShopStore.Text(x["payment_status"]) == status);
            }

            if (!string.IsNullOrEmpty(query["order_status"]))
            {
                var status = query["order_status"].ToString();
                orders = orders.Where(x => ShopStore.Text(x["order_status"]) == status);
            }

            return orders;
        }

        private static System.Collections.Generic.IEnumerable<JsonNode> Page(System.Collections.Generic.List<JsonObject> records, IQueryCollection query)
        {
            var limit = int.TryParse(query["limit"], out var l) && l > 0 ? l : 200;
            var page = int.TryParse(query["page"], out var p) && p > 0 ? p : 1;
            return records.Skip((page - 1) * limit).Take(limit).Select(x => x.DeepClone());
        }

        private static string Parameter(string header, string name)
        {
            var start = header.IndexOf(name + "=\"", StringComparison.Ordinal);
            if (start < 0)
            {
                return null;
            }

            start += name.Length + 2;
            var end = header.IndexOf('"', start);
            return end < 0 ? null : header.Substring(start, end - start);
        }
    }
}
