// Stand-in for Allegro: the OAuth authorization server (/allegro/auth/...: device flow and refresh
// token, with the client id and secret it was configured with; a test or a person confirms a user
// code at /allegro/auth/confirm?user_code=...) and the REST API (/allegro/api/...: checkout forms
// by status and update date, one checkout form, fulfillment status, shipments with waybills,
// delivery methods, offers, payment id mappings). Records come from the in-memory shop; status and
// shipment writes change it and are recorded.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace ShopServices
{
    public static class AllegroEndpoints
    {
        private const string Platform = "allegro";

        private class Device
        {
            public string UserCode { get; set; }
            public bool Confirmed { get; set; }
            public DateTime Expires { get; set; }
        }

        private static readonly ConcurrentDictionary<string, Device> Devices = new ConcurrentDictionary<string, Device>();
        private static readonly ConcurrentDictionary<string, DateTime> AccessTokens = new ConcurrentDictionary<string, DateTime>();
        private static readonly ConcurrentDictionary<string, DateTime> RefreshTokens = new ConcurrentDictionary<string, DateTime>();

        public static void Map(WebApplication app)
        {
            app.MapPost("/allegro/auth/device", Device_);
            app.MapPost("/allegro/auth/token", Token);
            // Real Allegro makes the user sign in to an Allegro account on its verification page
            // before a code is accepted; here any GET or POST naming a user code that has not
            // expired confirms it.
            app.MapMethods("/allegro/auth/confirm", new[] { "GET", "POST" }, (string user_code) =>
            {
                var device = Devices.Values.FirstOrDefault(x => x.UserCode == user_code && x.Expires > DateTime.Now);
                if (device == null)
                {
                    return Results.NotFound();
                }

                device.Confirmed = true;
                return Results.Text("Authorized", "text/plain");
            });
            app.MapMethods("/allegro/api/{**path}", new[] { "GET", "POST", "PUT" }, Api);
        }

        private static bool Client(HttpContext context, IConfiguration configuration)
        {
            var authorization = context.Request.Headers.Authorization.ToString();
            if (!authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }

            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6).Trim())) ==
                       (configuration["Shops:Allegro:ClientId"] ?? "") + ":" + (configuration["Shops:Allegro:ClientSecret"] ?? "");
            }
            catch (FormatException)
            {
                return false;
            }
        }

        private static async Task<IResult> Device_(HttpContext context, IConfiguration configuration)
        {
            if (!Client(context, configuration))
            {
                return Results.Json(new { error = "unauthorized", error_description = "Bad client credentials" }, statusCode: 401);
            }

            var deviceCode = Guid.NewGuid().ToString("N");
            var userCode = new Random().Next(100000000, 999999999).ToString();
            Devices[deviceCode] = new Device { UserCode = userCode, Expires = DateTime.Now.AddHours(1) };
            var root = $"{context.Request.Scheme}://{context.Request.Host}/allegro/auth/confirm";
            return Results.Json(new
            {
                device_code = deviceCode,
                user_code = userCode,
                verification_uri = root,
                verification_uri_complete = root + "?user_code=" + userCode,
                expires_in = 3600,
                interval = 5
            });
        }

        private static async Task<IResult> Token(HttpContext context, IConfiguration configuration)
        {
            if (!Client(context, configuration))
            {
                return Results.Json(new { error = "unauthorized", error_description = "Bad client credentials" }, statusCode: 401);
            }

            var form = context.Request.HasFormContentType ? await context.Request.ReadFormAsync() : null;
            var grant = form?["grant_type"].ToString() ?? context.Request.Query["grant_type"].ToString();
            if (grant == "urn:ietf:params:oauth:grant-type:device_code")
            {
                var code = form?["device_code"].ToString() ?? context.Request.Query["device_code"].ToString();
                if (!Devices.TryGetValue(code ?? "", out var device) || device.Expires < DateTime.Now)
                {
                    return Results.Json(new { error = "access_denied" }, statusCode: 400);
                }

                if (!device.Confirmed)
                {
                    return Results.Json(new { error = "authorization_pending" }, statusCode: 400);
                }

                Devices.TryRemove(code, out _);
                return Tokens();
            }

            if (grant == "refresh_token")
            {
                var refresh = form?["refresh_token"].ToString() ?? context.Request.Query["refresh_token"].ToString();
                if (!RefreshTokens.TryRemove(refresh ?? "", out var expires) || expires < DateTime.Now)
                {
                    return Results.Json(new { error = "invalid_grant" }, statusCode: 400);
                }

                return Tokens();
            }

            return Results.Json(new { error = "unsupported_grant_type" }, statusCode: 400);
        }

        private static IResult Tokens()
        {
            var access = Guid.NewGuid().ToString("N");
            var refresh = Guid.NewGuid().ToString("N");
            AccessTokens[access] = DateTime.Now.AddHours(12);
            RefreshTokens[refresh] = DateTime.Now.AddMonths(3);
            return Results.Json(new { access_token = access, token_type = "bearer", refresh_token = refresh, expires_in = 43199, scope = "allegro:api:orders:read allegro:api:orders:write", allegro_api = true });
        }

        private static async Task<IResult> Api(HttpContext context, string path, ShopStore store)
        {
            // Only the bearer token is checked here; Allegro also expects an Accept header such as
            // application/vnd.allegro.public.v1+json and rejects requests without it, while this
            // stub ignores that header and always answers with application/json.
            var authorization = context.Request.Headers.Authorization.ToString();
            if (!authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ||
                !AccessTokens.TryGetValue(authorization.Substring(7).Trim(), out var expires) || expires < DateTime.Now)
            {
                return Results.Json(new { error = "invalid_token", error_description = "Invalid access token" }, statusCode: 401);
            }

            var parts = (path ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries);
            var query = context.Request.Query;
            var method = context.Request.Method;
            var route = string.Join("/", parts.Take(2));
            if (route == "order/checkout-forms" && parts.Length == 2)
            {
                var forms = store.List(Platform, "checkout-forms").AsEnumerable();
                // Only the status and updatedAt.gte filters apply in this stub; other filters
                // Allegro accepts, such as updatedAt.lte or fulfillment.status, are ignored, so
                // every form passes them.
                if (!string.IsNullOrEmpty(query["status"]))
                {
                    var status = query["status"].ToString();
                    forms = forms.Where(x => ShopStore.Text(x["status"]) == status);
                }

                if (!string.IsNullOrEmpty(query["updatedAt.gte"]))
                {
                    var from = DateTime.Parse(query["updatedAt.gte"]).ToUniversalTime();
                    forms = forms.Where(x => x["updatedAt"] == null || DateTime.Parse(ShopStore.Text(x["updatedAt"])).ToUniversalTime() >= from);
                }

                var list = forms.ToList();
                var offset = int.TryParse(query["offset"], out var o) ? o : 0;
                var limit = int.TryParse(query["limit"], out var l) && l > 0 ? l : 100;
                var page = list.Skip(offset).Take(limit).Select(x => x.DeepClone()).ToArray();
                return Results.Text(new JsonObject { ["checkoutForms"] = new JsonArray(page), ["count"] = page.Length, ["totalCount"] = list.Count }.ToJsonString(), "application/json");
            }

            if (route == "order/checkout-forms" && parts.Length >= 3)
            {
                var form = store.Find(Platform, "checkout-forms", parts[2]);
                if (form == null)
                {
                    return Results.Json(new { errors = new[] { new { code = "NOT_FOUND", message = "Checkout form not found" } } }, statusCode: 404);
                }

                if (parts.Length == 3)
                {
                    return Results.Text(form.ToJsonString(), "application/json");
                }

                if (parts[3] == "fulfillment" && method == "PUT")
                {
                    var body = await Body(context);
                    if (!(form["fulfillment"] is JsonObject fulfillment))
                    {
                        form["fulfillment"] = fulfillment = new JsonObject();
                    }

                    fulfillment["status"] = ShopStore.Text(body["status"]);
                    store.Record("Allegro", "status", parts[2], ShopStore.Text(body["status"]));
                    return Results.NoContent();
                }

                if (parts[3] == "shipments")
                {
                    if (!(form["shipments"] is JsonArray shipments))
                    {
                        form["shipments"] = shipments = new JsonArray();
                    }

                    if (method == "POST")
                    {
                        var body = await Body(context);
                        body["id"] = Guid.NewGuid().ToString();
                        body["createdAt"] = DateTime.UtcNow.ToString("o");
                        shipments.Add(body);
                        store.Record("Allegro", "shipment", parts[2], ShopStore.Text(body["waybill"]));
                        return Results.Text(body.ToJsonString(), "application/json", Encoding.UTF8, 201);
                    }

                    return Results.Text(new JsonObject { ["shipments"] = shipments.DeepClone() }.ToJsonString(), "application/json");
                }
            }

            if (route == "sale/delivery-methods")
            {
                return Results.Text(new JsonObject { ["deliveryMethods"] = new JsonArray(store.List(Platform, "delivery-methods").Select(x => x.DeepClone()).ToArray()) }.ToJsonString(), "application/json");
            }

            if (route == "sale/offers" && parts.Length == 3)
            {
                var offer = store.Find(Platform, "offers", parts[2]);
                return offer == null ? Results.NotFound() : Results.Text(offer.ToJsonString(), "application/json");
            }

            if (route == "payments/payment-id-mappings")
            {
                var mapping = store.List(Platform, "payment-id-mappings").FirstOrDefault(x => ShopStore.Text(x["paymentId"]) == query["paymentId"].ToString());
                return mapping == null ? Results.NotFound() : Results.Text(mapping.ToJsonString(), "application/json");
            }

            return Results.NotFound();
        }

        private static async Task<JsonObject> Body(HttpContext context)
        {
            using (var reader = new StreamReader(context.Request.Body))
            {
                var text = await reader.ReadToEndAsync();
                return string.IsNullOrWhiteSpace(text) ? new JsonObject() : JsonNode.Parse(text) as JsonObject ?? new JsonObject();
            }
        }
    }
}
