// Stand-in for the Shoper REST API (/shoper/webapi/rest/...): client-credentials sign-in at "auth",
// then bearer-token calls on the shop's orders, order lines, products and their stocks, and the
// shipping, payment, currency and status lists. Orders, products and lists come from the in-memory
// shop; stock and order status changes are recorded.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.Configuration;

namespace ShopServices
{
    /// <summary>
    /// Tokens handed out at auth are kept in the static Tokens map with a 30-day expiry and checked
    /// on every other call; the other paths read or change records in the "shoper" part of
    /// ShopStore, and product stocks are found through each product's nested stock object.
    /// </summary>
    public static class ShoperEndpoints
    {
        private const string Platform = "shoper";
        private static readonly ConcurrentDictionary<string, DateTime> Tokens = new ConcurrentDictionary<string, DateTime>();

        public static void Map(WebApplication app)
        {
            app.MapMethods("/shoper/webapi/rest/{**path}", new[] { "GET", "POST", "PUT", "DELETE" }, Handle);
        }

        private static async Task<IResult> Handle(HttpContext context, string path, ShopStore store, IConfiguration configuration)
        {
            var parts = (path ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries);
            var method = context.Request.Method;
            if (parts.Length == 1 && parts[0] == "auth" && method == "POST")
            {
                var expected = configuration["Shops:Shoper:User"] + ":" + configuration["Shops:Shoper:Password"];
                if (Basic(context) != expected)
                {
                    return Results.Json(new { error = "unauthorized_client", error_description = "Wrong client credentials" }, statusCode: 401);
                }

                var token = Guid.NewGuid().ToString("N");
                Tokens[token] = DateTime.Now.AddDays(30);
                return Results.Json(new { access_token = token, expires_in = 2592000, token_type = "bearer" });
            }

            var authorization = context.Request.Headers.Authorization.ToString();
            if (!authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ||
                !Tokens.TryGetValue(authorization.Substring(7).Trim(), out var expires) || expires < DateTime.Now)
            {
                return Results.Json(new { error = "unauthorized_client", error_description = "Invalid or missing token" }, statusCode: 401);
            }

            if (parts.Length == 0)
            {
                return Results.NotFound();
            }

            var collection = parts[0];
            if (collection == "product-stocks" && parts.Length == 2)
            {
                var product = store.List(Platform, "products").FirstOrDefault(x => ShopStore.Text(x["stock"]?["stock_id"]) == parts[1]);
                if (product == null)
                {
                    return Results.Json(new { error = "object_not_found" }, statusCode: 404);
                }

                if (method == "PUT")
                {
                    var body = await ReadObject(context);
                    var stock = product["stock"].AsObject();
                    foreach (var property in body.ToList())
                    {
                        body.Remove(property.Key);
                        stock[property.Key] = property.Value;
                        store.Record("Shoper", property.Key, ShopStore.Text(stock["code"]), ShopStore.Text(property.Value));
                    }

                    return Results.Json(1);
                }

                return Results.Text(product["stock"].ToJsonString(), "application/json");
            }

            if (parts.Length == 2)
            {
                var record = store.Find(Platform, collection, parts[1]);
                if (record == null)
                {
                    return Results.Json(new { error = "object_not_found" }, statusCode: 404);
                }

                if (method == "PUT")
                {
                    var body = await ReadObject(context);
                    foreach (var property in body.ToList())
                    {
                        body.Remove(property.Key);
                        record[property.Key] = property.Value;
                        store.Record("Shoper", property.Key == "status_id" ? "status" : property.Key, parts[1], ShopStore.Text(property.Value));
                    }

                    return Results.Json(1);
                }

                return Results.Text(record.ToJsonString(), "application/json");
            }

            // Nothing is created or removed here: a DELETE on one record falls through above and
            // returns the record unchanged, and on a collection POST and DELETE give 405, while
            // the Shoper REST API creates records with POST and deletes them with DELETE.
            if (method != "GET")
            {
                return Results.StatusCode(405);
            }

            // Lists: "filters" is a JSON object of field (dotted path allowed) to a value or to
            // {operator: value}; "limit" (at most 50) and "page" page the result.
            var items = store.List(Platform, collection).AsEnumerable();
            var filters = context.Request.Query["filters"].ToString();
            if (!string.IsNullOrEmpty(filters))
            {
                foreach (var filter in JsonNode.Parse(filters).AsObject())
                {
                    if (filter.Value is JsonObject conditions)
                    {
                        foreach (var condition in conditions)
                        {
                            var field = filter.Key;
                            var op = condition.Key;
                            var expected = ShopStore.Text(condition.Value);
                            items = items.Where(x => ShopStore.Matches(ShopStore.Text(ShopStore.Path(x, field)), op, expected));
                        }
                    }
                    else
                    {
                        var field = filter.Key;
                        var expected = ShopStore.Text(filter.Value);
                        items = items.Where(x => ShopStore.Matches(ShopStore.Text(ShopStore.Path(x, field)), "=", expected));
                    }
                }
            }

            var list = items.ToList();
            var limit = Math.Min(50, int.TryParse(context.Request.Query["limit"], out var l) && l > 0 ? l : 10);
            var page = int.TryParse(context.Request.Query["page"], out var p) && p > 0 ? p : 1;
            var result = new JsonObject
            {
                ["count"] = list.Count,
                ["pages"] = (list.Count + limit - 1) / limit,
                ["page"] = page,
                ["list"] = new JsonArray(list.Skip((page - 1) * limit).Take(limit).Select(x => x.DeepClone()).ToArray())
            };
            return Results.Text(result.ToJsonString(), "application/json");
        }

        private static string Basic(HttpContext context)
        {
            var authorization = context.Request.Headers.Authorization.ToString();
            if (!authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }

            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim()));
            }
            catch (FormatException)
            {
                return null;
            }
        }

        internal static async Task<JsonObject> ReadObject(HttpContext context)
        {
            var node = await JsonNode.ParseAsync(context.Request.Body);
            return node as JsonObject ?? new JsonObject();
        }
    }
}
