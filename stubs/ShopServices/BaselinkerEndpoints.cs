// Stand-in for the Baselinker API (/baselinker/connector.php): form posts of token, method and
// JSON parameters. getOrders (by status and confirmation date, 100 at most, oldest first, or one
// order by id), setOrderStatus and getOrderStatusList work on the in-memory shop; status changes
// are recorded.
using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace ShopServices
{
    public static class BaselinkerEndpoints
    {
        private const string Platform = "baselinker";

        public static void Map(WebApplication app)
        {
            app.MapPost("/baselinker/connector.php", Handle);
        }

        private static async Task<IResult> Handle(HttpContext context, ShopStore store, IConfiguration configuration)
        {
            var form = await context.Request.ReadFormAsync();
            if (form["token"].ToString() != configuration["Shops:Baselinker:Token"])
            {
                return Error("ERROR_USER_TOKEN_INVALID", "Invalid user token");
            }

            var parameters = string.IsNullOrEmpty(form["parameters"]) ? new JsonObject() : JsonNode.Parse(form["parameters"].ToString()).AsObject();
            switch (form["method"].ToString())
            {
                case "getOrders":
                    var orders = store.List(Platform, "orders").AsEnumerable();
                    if (parameters["order_id"] != null)
                    {
                        orders = orders.Where(x => ShopStore.Text(x["order_id"]) == ShopStore.Text(parameters["order_id"]));
                    }
                    else
                    {
                        if (parameters["status_id"] != null && ShopStore.Text(parameters["status_id"]) != "0")
                        {
                            orders = orders.Where(x => ShopStore.Text(x["order_status_id"]) == ShopStore.Text(parameters["status_id"]));
                        }

                        if (parameters["date_confirmed_from"] != null)
                        {
                            orders = orders.Where(x => ShopStore.Compare(ShopStore.Text(x["date_confirmed"]), ShopStore.Text(parameters["date_confirmed_from"])) >= 0);
                        }

                        // Only status_id and date_confirmed_from narrow the list here. The other
                        // getOrders parameters of Baselinker, such as date_from, id_from and
                        // get_unconfirmed_orders, are ignored, so unconfirmed orders come back
                        // too, where Baselinker leaves them out by default.
                        orders = orders.OrderBy(x => ShopStore.Number(x["date_confirmed"]) ?? 0).Take(100);
                    }

                    return Success(new JsonObject { ["orders"] = new JsonArray(orders.Select(x => x.DeepClone()).ToArray()) });
                case "setOrderStatus":
                    var order = store.Find(Platform, "orders", ShopStore.Text(parameters["order_id"]));
                    if (order == null)
                    {
                        return Error("ERROR_ORDER_NOT_FOUND", "Order not found");
                    }

                    var status = ShopStore.Text(parameters["status_id"]);
                    if (!store.List(Platform, "statuses").Any(x => ShopStore.Text(x["id"]) == status))
                    {
                        return Error("ERROR_STATUS_ID", "Invalid status_id");
                    }

                    order["order_status_id"] = ShopStore.Number(parameters["status_id"]);
                    store.Record("Baselinker", "status", ShopStore.Text(parameters["order_id"]), status);
                    return Success(new JsonObject());
                case "getOrderStatusList":
                    return Success(new JsonObject { ["statuses"] = new JsonArray(store.List(Platform, "statuses").Select(x => x.DeepClone()).ToArray()) });
                default:
                    return Error("ERROR_UNKNOWN_METHOD", "Unknown method");
            }
        }

        private static IResult Success(JsonObject result)
        {
            var response = new JsonObject { ["status"] = "SUCCESS" };
            foreach (var property in result.ToList())
            {
                result.Remove(property.Key);
                response[property.Key] = property.Value;
            }

            return Results.Text(response.ToJsonString(), "application/json");
        }

        private static IResult Error(string code, string message)
        {
            return Results.Text(new JsonObject { ["status"] = "ERROR", ["error_code"] = code, ["error_message"] = message }.ToJsonString(), "application/json");
        }
    }
}
