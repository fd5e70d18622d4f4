// Stand-in for the InPost ShipX REST API: shipments, their labels and their status.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json.Linq;

namespace CarrierServices
{
    /// <summary>
    /// POST /inpost/v1/organizations/{id}/shipments, GET /inpost/v1/shipments/{id} and
    /// GET /inpost/v1/shipments/{id}/label, behind the configured bearer token. A new shipment is
    /// "created" and has no tracking number; the first read confirms it and gives it one, each
    /// further read moves its status on.
    /// </summary>
    public static class InPostEndpoints
    {
        private static readonly ConcurrentDictionary<string, JObject> Shipments = new ConcurrentDictionary<string, JObject>();

        public static void Map(WebApplication app)
        {
            app.MapPost("/inpost/v1/organizations/{organizationId}/shipments", async (string organizationId, HttpRequest http, ParcelStore store, IConfiguration configuration) =>
            {
                if (!Authorized(http, configuration))
                {
                    return Error(401, "token_invalid", "Token is missing or invalid.");
                }

                if (organizationId != configuration["Carriers:InPost:OrganizationId"])
                {
                    return Error(403, "access_forbidden", "You have no access to this organization.");
                }

                JObject body;
                using (var reader = new StreamReader(http.Body))
                {
                    body = JObject.Parse(await reader.ReadToEndAsync());
                }

                var receiver = body["receiver"] as JObject;
                var parcels = body["parcels"] as JArray;
                if (receiver == null || parcels == null || parcels.Count == 0)
                {
                    return Error(400, "validation_failed", "receiver and parcels are required.");
                }

                var id = store.NewNumber(9).TrimStart('0');
                var address = receiver["address"] as JObject;
                store.Add(new Parcel
                {
                    Carrier = "InPost",
                    Number = store.NewNumber(24),
                    ShipmentId = id,
                    Reference = (string)body["reference"],
                    Receiver = (string)receiver["company_name"] ?? (string)receiver["name"],
                    Address = address == null ? (string)body["custom_attributes"]?["target_point"] : address["line1"] + ", " + address["post_code"] + " " + address["city"] + " " + address["country_code"],
                    Weight = string.Join(" + ", parcels.Select(x => (string)x["weight"]?["amount"])) + " kg",
                    Status = "created"
                });
                body["id"] = long.Parse(id);
                body["status"] = "created";
                body["tracking_number"] = null;
                body["created_at"] = DateTime.Now.ToString("o");
                Shipments[id] = body;
                return Results.Text(body.ToString(), "application/json", statusCode: 201);
            });

            app.MapGet("/inpost/v1/shipments/{id}", (string id, HttpRequest http, ParcelStore store, IConfiguration configuration) =>
            {
                if (!Authorized(http, configuration))
                {
                    return Error(401, "token_invalid", "Token is missing or invalid.");
                }

                var parcel = store.Shipment("InPost", id).FirstOrDefault();
                if (parcel == null || !Shipments.TryGetValue(id, out var shipment))
                {
                    return Error(404, "resource_not_found", "Shipment " + id + " not found.");
                }

                // Every read moves the status one step here, whereas a real shipment's status
                // changes only as the parcel moves and is not changed by reading it.
                var status = store.Advance(parcel);
                shipment["status"] = status;
                shipment["tracking_number"] = parcel.Number;
                return Results.Text(shipment.ToString(), "application/json");
            });

            // The type argument is bound but never read, so every label is the same 4 x 6 inch
            // page, unlike ShipX, which uses type to choose the label size.
            app.MapGet("/inpost/v1/shipments/{id}/label", (string id, string format, string type, HttpRequest http, ParcelStore store, IConfiguration configuration) =>
            {
                if (!Authorized(http, configuration))
                {
                    return Error(401, "token_invalid", "Token is missing or invalid.");
                }

                var parcels = store.Shipment("InPost", id);
                if (parcels.Count == 0)
                {
                    return Error(404, "resource_not_found", "Shipment " + id + " not found.");
                }

                // Any format other than pdf is refused here, while ShipX also serves ZPL and EPL
                // labels.
                if (!string.IsNullOrEmpty(format) && !string.Equals(format, "pdf", StringComparison.OrdinalIgnoreCase))
                {
                    return Error(400, "invalid_format", "Only pdf labels are served.");
                }

                return Results.Bytes(Labels.Pdf(parcels), "application/pdf");
            });
        }

        private static bool Authorized(HttpRequest http, IConfiguration configuration)
        {
            return http.Headers.Authorization.ToString() == "Bearer " + configuration["Carriers:InPost:Token"];
        }

        private static IResult Error(int status, string error, string message)
        {
            var body = new JObject { ["status"] = status, ["error"] = error, ["message"] = message };
            return Results.Text(body.ToString(), "application/json", statusCode: status);
        }
    }
}
