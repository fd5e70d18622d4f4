// Stand-in for the PrestaShop webservice (/prestashop/api/...): the webservice key as the Basic user
// name, resources answered in JSON (output_format=JSON) or in the webservice's XML, lists filtered
// by filter[field]=[value|value] or [from,to] and cut to "display". Orders, customers, addresses,
// products, stocks and the lists come from the in-memory shop; order histories (status changes),
// stock and specific-price writes change it and are recorded.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace ShopServices
{
    /// <summary>
    /// One catch-all route checks the webservice key, then answers a record, a filtered list, a
    /// write or a delete from the "prestashop" part of ShopStore, and AfterWrite mirrors status,
    /// stock and price writes into the store's record.
    /// </summary>
    public static class PrestaShopEndpoints
    {
        private const string Platform = "prestashop";

        private static readonly Dictionary<string, string> Singular = new Dictionary<string, string>
        {
            { "orders", "order" }, { "order_states", "order_state" }, { "carriers", "carrier" }, { "currencies", "currency" },
            { "customers", "customer" }, { "addresses", "address" }, { "countries", "country" }, { "order_payments", "order_payment" },
            { "messages", "message" }, { "order_histories", "order_history" }, { "products", "product" }, { "combinations", "combination" },
            { "stock_availables", "stock_available" }, { "specific_prices", "specific_price" }, { "order_rows", "order_row" }
        };

        public static void Map(WebApplication app)
        {
            app.MapMethods("/prestashop/api/{**path}", new[] { "GET", "POST", "PUT", "DELETE" }, Handle);
        }

        private static async Task<IResult> Handle(HttpContext context, string path, ShopStore store, IConfiguration configuration)
        {
            var authorization = context.Request.Headers.Authorization.ToString();
            var key = configuration["Shops:PrestaShop:Key"];
            string user = null;
            if (authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    user = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim())).Split(':')[0];
                }
                catch (FormatException)
                {
                }
            }

            if (user != key && context.Request.Query["ws_key"].ToString() != key)
            {
                context.Response.Headers.WWWAuthenticate = "Basic realm=\"Webservice\"";
                return Results.Text("<?xml version=\"1.0\" encoding=\"UTF-8\"?><prestashop><errors><error><code>17</code><message>Authentication key is empty or wrong</message></error></errors></prestashop>", "text/xml", statusCode: 401);
            }

            var parts = (path ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0 || !Singular.ContainsKey(parts[0]))
            {
                return Results.NotFound();
            }

            var resource = parts[0];
            var json = string.Equals(context.Request.Query["output_format"], "JSON", StringComparison.OrdinalIgnoreCase);
            var method = context.Request.Method;

            if (method == "POST" || method == "PUT")
            {
                var body = await ReadBody(context, resource);
                if (method == "PUT" && parts.Length == 1 && body["id"] == null)
                {
                    return Results.BadRequest();
                }

                if (parts.Length == 2)
                {
                    body["id"] = parts[1];
                }

                JsonObject record;
                if (method == "PUT")
                {
                    record = store.Find(Platform, resource, ShopStore.Text(body["id"]));
                    if (record == null)
                    {
                        return Results.NotFound();
                    }

                    foreach (var property in body.ToList())
                    {
                        body.Remove(property.Key);
                        record[property.Key] = property.Value;
                    }
                }
                else
                {
                    record = store.Put(Platform, resource, body);
                }

                AfterWrite(store, resource, method, record);
                return Render(resource, record, json, method == "POST" ? 201 : 200);
            }

            if (method == "DELETE")
            {
                if (parts.Length != 2 || !store.Remove(Platform, resource, parts[1]))
                {
                    return Results.NotFound();
                }

                store.Record("PrestaShop", resource, parts[1], "deleted");
                return Results.Ok();
            }

            if (parts.Length == 2)
            {
                var record = store.Find(Platform, resource, parts[1]);
                return record == null ? Results.NotFound() : Render(resource, record, json, 200);
            }

            var items = store.List(Platform, resource).AsEnumerable();
            foreach (var filter in context.Request.Query.Where(x => x.Key.StartsWith("filter[") && x.Key.EndsWith("]")))
            {
                var field = filter.Key.Substring(7, filter.Key.Length - 8);
                var value = filter.Value.ToString();
                if (value.StartsWith("[") && value.EndsWith("]"))
                {
                    value = value.Substring(1, value.Length - 2);
                    if (value.Contains(','))
                    {
                        var range = value.Split(',');
                        items = items.Where(x => ShopStore.Matches(ShopStore.Text(x[field]), ">=", range[0]) && ShopStore.Matches(ShopStore.Text(x[field]), "<=", range[1]));
                    }
                    else
                    {
                        var options = value.Split('|');
                        items = items.Where(x => options.Any(o => ShopStore.Matches(ShopStore.Text(x[field]), "=", o)));
                    }
                }
                else
                {
                    items = items.Where(x => ShopStore.Text(x[field]) == value);
                }
            }

            // Only sort=[id_DESC] changes the order here and any other sort value is ignored,
            // unlike the PrestaShop webservice, which sorts by any field given as [field_ASC] or
            // [field_DESC].
            if (context.Request.Query["sort"].ToString() == "[id_DESC]")
            {
                items = items.OrderByDescending(x => ShopStore.Number(x["id"]) ?? 0);
            }

            var list = items.ToList();
            // Only a bare count is read here: a limit in the form offset,count, which the
            // webservice accepts, fails int.TryParse and leaves the list uncut.
            var limit = context.Request.Query["limit"].ToString();
            if (int.TryParse(limit, out var count))
            {
                list = list.Take(count).ToList();
            }

            // Without "display" the webservice lists ids only; "full" gives whole records and
            // [a,b] the named fields.
            var display = context.Request.Query["display"].ToString();
            var shown = list.Select(x =>
            {
                if (display == "full")
                {
                    return (JsonObject)x.DeepClone();
                }

                var fields = string.IsNullOrEmpty(display) ? new[] { "id" } : display.Trim('[', ']').Split(',');
                var result = new JsonObject();
                foreach (var field in fields)
                {
                    result[field] = x[field]?.DeepClone();
                }

                return result;
            }).ToList();

            if (json)
            {
                // The webservice answers an empty list with an empty JSON array.
                var root = shown.Count == 0 ? (JsonNode)new JsonArray() : new JsonObject { [resource] = new JsonArray(shown.ToArray()) };
                return Results.Text(root.ToJsonString(), "application/json");
            }

            var xml = new XElement("prestashop", new XElement(resource, shown.Select(x => ToXml(Singular[resource], x))));
            return Results.Text(xml.ToString(), "text/xml");
        }

        /// <summary>
        /// An order history sets the order's current state; stock and specific-price writes are
        /// what the program sends to the shop, so they are recorded.
        /// </summary>
        private static void AfterWrite(ShopStore store, string resource, string method, JsonObject record)
        {
            switch (resource)
            {
                case "order_histories":
                    var order = store.Find(Platform, "orders", ShopStore.Text(record["id_order"]));
                    if (order != null)
                    {
                        order["current_state"] = ShopStore.Text(record["id_order_state"]);
                        order["date_upd"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }

                    store.Record("PrestaShop", "status", ShopStore.Text(record["id_order"]), ShopStore.Text(record["id_order_state"]));
                    break;
                case "orders":
                    if (record["current_state"] != null && method == "PUT")
                    {
                        store.Record("PrestaShop", "status", ShopStore.Text(record["id"]), ShopStore.Text(record["current_state"]));
                    }

                    break;
                case "stock_availables":
                    var product = store.Find(Platform, "products", ShopStore.Text(record["id_product"]));
                    store.Record("PrestaShop", "stock", ShopStore.Text(product?["reference"]) ?? ShopStore.Text(record["id_product"]), ShopStore.Text(record["quantity"]));
                    break;
                case "specific_prices":
                    store.Record("PrestaShop", "price", ShopStore.Text(record["id_product"]), record.ToJsonString());
                    break;
            }
        }

        private static IResult Render(string resource, JsonObject record, bool json, int status)
        {
            if (json)
            {
                return Results.Text(new JsonObject { [Singular[resource]] = record.DeepClone() }.ToJsonString(), "application/json", Encoding.UTF8, status);
            }

            return Results.Text(new XElement("prestashop", ToXml(Singular[resource], record)).ToString(), "text/xml", Encoding.UTF8, status);
        }

        private static async Task<JsonObject> ReadBody(HttpContext context, string resource)
        {
            string text;
            using (var reader = new StreamReader(context.Request.Body))
            {
                text = await reader.ReadToEndAsync();
            }

            text = text.Trim();
            if (text.StartsWith("{"))
            {
                var node = JsonNode.Parse(text).AsObject();
                return node[Singular[resource]] as JsonObject ?? node;
            }

            var root = XElement.Parse(text);
            var element = root.Name.LocalName == "prestashop" ? root.Elements().First() : root;
            return (JsonObject)FromXml(element);
        }

        private static XElement ToXml(string name, JsonNode node)
        {
            var element = new XElement(name);
            switch (node)
            {
                case JsonObject obj:
                    foreach (var property in obj)
                    {
                        element.Add(ToXml(property.Key, property.Value));
                    }

                    break;
                case JsonArray array:
                    var itemName = Singular.TryGetValue(name, out var singular) ? singular : name.TrimEnd('s');
                    foreach (var item in array)
                    {
                        element.Add(ToXml(itemName, item));
                    }

                    break;
                case null:
                    break;
                default:
                    element.Value = ShopStore.Text(node) ?? "";
                    break;
            }

            return element;
        }

        private static JsonNode FromXml(XElement element)
        {
            if (!element.HasElements)
            {
                return JsonValue.Create(element.Value);
            }

            var children = element.Elements().ToList();
            if (children.Count > 1 && children.All(x => x.Name == children[0].Name))
            {
                return new JsonArray(children.Select(FromXml).ToArray());
            }

            var result = new JsonObject();
            foreach (var child in children)
            {
                result[child.Name.LocalName] = FromXml(child);
            }

            return result;
        }
    }
}
