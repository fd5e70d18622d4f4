// Stand-in for the Magento 2 REST API (/magento2/rest/[store/]V1/...): admin-token sign-in, then
// bearer-token calls on products (searchCriteria lists, read, update of price and stock), orders
// (searchCriteria lists, read, status history) and the order actions (invoice, ship, cancel, hold,
// unhold) and product attributes. Products, orders and attributes come from the in-memory shop;
// price, stock and order status changes are made there and recorded.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace ShopServices
{
    /// <summary>
    /// Serves the Magento 2 REST calls from one catch-all route. Handle drops the store code and
    /// the V1 prefix, then issues admin tokens, which the static Tokens map keeps for four hours.
    /// Every other call must carry one of those tokens as a bearer token. Handle then dispatches on
    /// the path to List, One or Action over the shared ShopStore records, recording price, stock
    /// and status changes.
    /// </summary>
    public static class Magento2Endpoints
    {
        private const string Platform = "magento2";
        private static readonly ConcurrentDictionary<string, DateTime> Tokens = new ConcurrentDictionary<string, DateTime>();

        public static void Map(WebApplication app)
        {
            app.MapMethods("/magento2/rest/{**path}", new[] { "GET", "POST", "PUT" }, Handle);
        }

        private static async Task<IResult> Handle(HttpContext context, string path, ShopStore store, IConfiguration configuration)
        {
            // "rest/V1/..." and "rest/<store>/V1/..." (also "rest//V1/..." for an empty store) name
            // the same calls: everything before "V1" is the store code. A segment is unescaped
            // after the split, so a SKU holding an escaped slash stays one segment.
            var parts = (path ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToList();
            var v1 = parts.IndexOf("V1");
            if (v1 < 0)
            {
                return Results.NotFound();
            }

            // Any store code before V1 is accepted and ignored, whereas Magento answers for the
            // named store view.
            parts = parts.Skip(v1 + 1).ToList();
            var method = context.Request.Method;
            if (method == "POST" && string.Join("/", parts) == "integration/admin/token")
            {
                var body = await ShoperEndpoints.ReadObject(context);
                if (ShopStore.Text(body["username"]) != configuration["Shops:Magento2:User"] ||
                    ShopStore.Text(body["password"]) != configuration["Shops:Magento2:Password"])
                {
                    return Results.Json(new { message = "The account sign-in was incorrect or your account is disabled temporarily. Please wait and try again later." }, statusCode: 401);
                }

                var token = Guid.NewGuid().ToString("N");
                Tokens[token] = DateTime.Now.AddHours(4);
                return Results.Json(token);
            }

            var authorization = context.Request.Headers.Authorization.ToString();
            if (!authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ||
                !Tokens.TryGetValue(authorization.Substring(7).Trim(), out var expires) || expires < DateTime.Now)
            {
                return Results.Json(new { message = "The consumer isn't authorized to access %resources.", parameters = new { resources = "Magento_Backend::admin" } }, statusCode: 401);
            }

            if (parts.Count == 0)
            {
                return Results.NotFound();
            }

            switch (parts[0])
            {
                case "products" when parts.Count == 1:
                    return List(context, store.List(Platform, "products"));
                case "products" when parts.Count == 2 && parts[1] == "attributes":
                    return List(context, store.List(Platform, "attributes"));
                case "products" when parts.Count == 3 && parts[1] == "attributes":
                    return One(store.List(Platform, "attributes").FirstOrDefault(x => ShopStore.Text(x["attribute_code"]) == parts[2]));
                case "products" when parts.Count == 4 && parts[1] == "attribute-sets":
                    return Results.Text(new JsonArray(store.List(Platform, "attributes")
                        .Where(x => x["attribute_set_ids"] == null || x["attribute_set_ids"].AsArray().Any(s => ShopStore.Text(s) == parts[2]))
                        .Select(x => x.DeepClone()).ToArray()).ToJsonString(), "application/json");
                case "products" when parts.Count == 2:
                    var product = store.List(Platform, "products").FirstOrDefault(x => ShopStore.Text(x["sku"]) == parts[1]);
                    if (product == null || method != "PUT")
                    {
                        return One(product);
                    }

                    // Only the price and the stock_item qty of the payload are applied, whereas
                    // Magento's product save also takes the other fields.
                    var update = (await ShoperEndpoints.ReadObject(context))["product"] as JsonObject ?? new JsonObject();
                    if (update["price"] != null)
                    {
                        product["price"] = update["price"].DeepClone();
                        store.Record("Magento2", "price", parts[1], ShopStore.Text(update["price"]));
                    }

                    var quantity = update["extension_attributes"]?["stock_item"]?["qty"];
                    if (quantity != null)
                    {
                        if (!(product["extension_attributes"] is JsonObject extension))
                        {
                            product["extension_attributes"] = extension = new JsonObject();
                        }

                        if (!(extension["stock_item"] is JsonObject stockItem))
                        {
                            extension["stock_item"] = stockItem = new JsonObject();
                        }

                        stockItem["qty"] = quantity.DeepClone();
                        stockItem["is_in_stock"] = ShopStore.Compare(ShopStore.Text(quantity), "0") > 0;
                        store.Record("Magento2", "stock", parts[1], ShopStore.Text(quantity));
                    }

                    product["updated_at"] = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss");
                    return One(product);
                case "orders" when parts.Count == 1:
                    return List(context, store.List(Platform, "orders"));
                case "orders" when parts.Count == 2:
                    return One(store.Find(Platform, "orders", parts[1]));
                case "orders" when parts.Count == 3 && parts[2] == "statuses":
                    var withStatus = store.Find(Platform, "orders", parts[1]);
                    return withStatus == null ? One(null) : Results.Json(ShopStore.Text(withStatus["status"]));
                // The orders and order prefixes both reach every action here, whereas Magento
                // routes invoice and ship under order, and cancel, hold and unhold under orders.
                case "orders" when parts.Count == 3 && method == "POST":
                    return await Action(context, store, parts[1], parts[2]);
                case "order" when parts.Count == 3 && method == "POST":
                    return await Action(context, store, parts[1], parts[2]);
            }

            return Results.NotFound();
        }

        /// <summary>
        /// Order actions move the order to the state Magento gives it; invoice and ship answer the
        /// new document's id, the others true.
        /// </summary>
        private static async Task<IResult> Action(HttpContext context, ShopStore store, string id, string action)
        {
            var order = store.Find(Platform, "orders", id);
            if (order == null)
            {
                return One(null);
            }

            var body = context.Request.ContentLength > 0 ? await ShoperEndpoints.ReadObject(context) : new JsonObject();
            var status = ShopStore.Text(order["status"]);
            switch (action)
            {
                case "invoice":
                    status = ShopStore.Text(order["state"]) == "complete" ? "complete" : "processing";
                    order["state"] = status;
                    break;
                case "ship":
                    status = "complete";
                    order["state"] = "complete";
                    if (body["tracks"] != null)
                    {
                        order["tracks"] = body["tracks"].DeepClone();
                    }

                    break;
                // Cancel and hold apply in any state and answer true, whereas Magento first checks
                // whether the order can be cancelled or held.
                case "cancel":
                    status = "canceled";
                    order["state"] = "canceled";
                    break;
                case "hold":
                    order["hold_before_status"] = status;
                    status = "holded";
                    order["state"] = "holded";
                    break;
                case "unhold":
                    status = ShopStore.Text(order["hold_before_status"]) ?? "pending";
                    order["state"] = status;
                    break;
                default:
                    return Results.NotFound();
            }

            order["status"] = status;
            order["updated_at"] = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss");
            store.Record("Magento2", "status", id, action + ":" + status);
            if (action == "invoice" || action == "ship")
            {
                var documents = store.Put(Platform, action + "s", new JsonObject { ["order_id"] = id, ["request"] = body.DeepClone() });
                return Results.Json(ShopStore.Number(documents["id"]));
            }

            return Results.Json(true);
        }

        private static IResult One(JsonObject record)
        {
            return record == null
                ? Results.Json(new { message = "The entity that was requested doesn't exist. Verify the entity and try again." }, statusCode: 404)
                : Results.Text(record.ToJsonString(), "application/json");
        }

        /// <summary>
        /// searchCriteria[filter_groups][g][filters][f][field|value|condition_type]: the groups
        /// all apply, the filters of a group are alternatives; pageSize and currentPage page it.
        /// </summary>
        private static IResult List(HttpContext context, List<JsonObject> records)
        {
            var groups = new SortedDictionary<string, SortedDictionary<string, Dictionary<string, string>>>();
            foreach (var pair in context.Request.Query.Where(x => x.Key.StartsWith("searchCriteria[filter_groups]")))
            {
                var keys = pair.Key.Replace("searchCriteria", "").Split(new[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries);
                if (keys.Length != 5)
                {
                    continue;
                }

                if (!groups.TryGetValue(keys[1], out var filters))
                {
                    groups[keys[1]] = filters = new SortedDictionary<string, Dictionary<string, string>>();
                }

                if (!filters.TryGetValue(keys[3], out var filter))
                {
                    filters[keys[3]] = filter = new Dictionary<string, string>();
                }

                filter[keys[4]] = pair.Value.ToString();
            }

            var items = records.AsEnumerable();
            foreach (var group in groups.Values)
            {
                var alternatives = group.Values.ToList();
                items = items.Where(x => alternatives.Any(f => f.ContainsKey("field") &&
                    ShopStore.Matches(ShopStore.Text(x[f["field"]]), f.TryGetValue("condition_type", out var op) ? op : "eq", f.TryGetValue("value", out var v) ? v : "")));
            }

            var list = items.ToList();
            var size = int.TryParse(context.Request.Query["searchCriteria[pageSize]"], out var s) && s > 0 ? s : list.Count;
            var page = int.TryParse(context.Request.Query["searchCriteria[currentPage]"], out var p) && p > 0 ? p : 1;
            var result = new JsonObject
            {
                ["items"] = new JsonArray(list.Skip((page - 1) * size).Take(size).Select(x => x.DeepClone()).ToArray()),
                ["search_criteria"] = new JsonObject { ["page_size"] = size, ["current_page"] = page },
                ["total_count"] = list.Count
            };
            return Results.Text(result.ToJsonString(), "application/json");
        }
    }
}
