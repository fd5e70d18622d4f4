// Stand-in for the UPS JSON web services: Ship, label recovery (LBRecovery) and Track.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using ZalmeMex.Logic.Helpers.Ups;
using Order = ZalmeMex.Logic.Helpers.Ups.Order;
using Recovery = ZalmeMex.Logic.Helpers.Ups.Recovery;
using Status = ZalmeMex.Logic.Helpers.Ups.Status;

namespace CarrierServices
{
    /// <summary>
    /// POST /ups/json/Ship, /ups/rest/LBRecovery and /ups/json/Track, with the program's own
    /// request and response types. Every request carries the UPSSecurity block; a wrong one, or
    /// an unknown number, answers with the UPS error body (Fault).
    /// </summary>
    public static class UpsEndpoints
    {
        public static void Map(WebApplication app)
        {
            app.MapPost("/ups/json/Ship", async (HttpRequest http, ParcelStore store, IConfiguration configuration) =>
            {
                var request = await Read<Order.OrderRequest>(http);
                var security = request?.UPSSecurity;
                if (!Authorized(configuration, security?.UsernameToken?.Username, security?.UsernameToken?.Password, security?.ServiceAccessToken?.AccessLicenseNumber))
                {
                    return Error("250003", "Invalid Access License number");
                }

                var shipment = request.ShipmentRequest?.Shipment;
                if (shipment?.Package == null || shipment.Package.Count == 0)
                {
                    return Error("120100", "Missing or invalid package");
                }

                // Only the packages and the ship-to postal code and city are checked here. The UPS
                // Ship service also rejects a request that lacks other required parts, such as the
                // shipper, the service or the payment information.
                var address = shipment.ShipTo?.Address;
                if (address == null || string.IsNullOrEmpty(address.PostalCode) || string.IsNullOrEmpty(address.City))
                {
                    return Error("120202", "Missing or invalid ship to postal code or city");
                }

                string shipmentNumber = null;
                var results = new List<Order.PackageResults>();
                foreach (var package in shipment.Package)
                {
                    var number = "1Z" + store.NewNumber(16);
                    shipmentNumber = shipmentNumber ?? number;
                    store.Add(new Parcel
                    {
                        Carrier = "Ups",
                        Number = number,
                        ShipmentId = shipmentNumber,
                        Reference = shipment.ReferenceNumber?.FirstOrDefault()?.Value,
                        Receiver = shipment.ShipTo.Name,
                        Address = address.AddressLine + ", " + address.PostalCode + " " + address.City + " " + address.CountryCode,
                        Weight = package.PackageWeight?.Weight + " " + package.PackageWeight?.UnitOfMeasurement?.Code
                    });
                    results.Add(new Order.PackageResults { TrackingNumber = number });
                }

                return Json(new Order.OrderResponse
                {
                    ShipmentResponse = new Order.ShipmentResponse
                    {
                        Response = new Order.Response { ResponseStatus = new Order.ResponseStatus { Code = "1", Description = "Success" } },
                        ShipmentResults = new Order.ShipmentResults
                        {
                            ShipmentIdentificationNumber = shipmentNumber,
                            PackageResults = results
                        }
                    }
                });
            });

            app.MapPost("/ups/rest/LBRecovery", async (HttpRequest http, ParcelStore store, IConfiguration configuration) =>
            {
                var request = await Read<Recovery.RecoveryRequest>(http);
                var security = request?.UPSSecurity;
                if (!Authorized(configuration, security?.UsernameToken?.Username, security?.UsernameToken?.Password, security?.ServiceAccessToken?.AccessLicenseNumber))
                {
                    return Error("250003", "Invalid Access License number");
                }

                // The number may name the shipment (all its packages) or one package.
                var number = request.LabelRecoveryRequest?.TrackingNumber;
                var parcels = store.Shipment("Ups", number);
                if (parcels.Count == 0)
                {
                    var parcel = store.Find("Ups", number);
                    parcels = parcel == null ? parcels : new List<Parcel> { parcel };
                }

                if (parcels.Count == 0)
                {
                    return Error("151018", "Invalid tracking number");
                }

                return Json(new Recovery.RecoveryResponse
                {
                    LabelRecoveryResponse = new Recovery.LabelRecoveryResponse
                    {
                        Response = new Recovery.Response { ResponseStatus = new Recovery.ResponseStatus { Code = "1", Description = "Success" } },
                        LabelResults = parcels.Select(x => new Recovery.LabelResult
                        {
                            TrackingNumber = x.Number,
                            LabelImage = new Recovery.LabelImage
                            {
                                LabelImageFormat = new Recovery.LabelImageFormat { Code = "GIF" },
                                GraphicImage = Convert.ToBase64String(Labels.Gif(x))
                            }
                        }).ToList()
                    }
                });
            });

            app.MapPost("/ups/json/Track", async (HttpRequest http, ParcelStore store, IConfiguration configuration) =>
            {
                var request = await Read<Status.StatusRequest>(http);
                var security = request?.UPSSecurity;
                if (!Authorized(configuration, security?.UsernameToken?.Username, security?.UsernameToken?.Password, security?.ServiceAccessToken?.AccessLicenseNumber))
                {
                    return Error("250003", "Invalid Access License number");
                }

                var parcel = store.Find("Ups", request.TrackRequest?.InquiryNumber);
                if (parcel == null)
                {
                    return Error("151018", "Invalid tracking number");
                }

                // Each Track call moves the parcel's status on through store.Advance, so asking
                // twice for one number can give two answers, and the single activity is stamped
                // with the server's clock at the time of asking. The UPS Track service only
                // reports the activity already recorded for a package.
                var status = store.Advance(parcel);
                return Json(new Status.StatusResponse
                {
                    TrackResponse = new Status.TrackResponse
                    {
                        Shipment = new Status.Shipment
                        {
                            Package = new List<Status.Package>
                            {
                                new Status.Package
                                {
                                    TrackingNumber = parcel.Number,
                                    Activity = new List<Status.Activity>
                                    {
                                        new Status.Activity
                                        {
                                            Status = new Status.Status { Description = status },
                                            Date = DateTime.Now.ToString("yyyyMMdd"),
                                            Time = DateTime.Now.ToString("HHmmss")
                                        }
                                    }
                                }
                            }
                        }
                    }
                });
            });
        }

        private static bool Authorized(IConfiguration configuration, string user, string password, string licence)
        {
            return user == configuration["Carriers:Ups:User"] && password == configuration["Carriers:Ups:Password"] && licence == configuration["Carriers:Ups:LicenseNumber"];
        }

        private static async Task<T> Read<T>(HttpRequest http)
        {
            using (var reader = new StreamReader(http.Body))
            {
                return JsonConvert.DeserializeObject<T>(await reader.ReadToEndAsync());
            }
        }

        private static IResult Json(object value)
        {
            return Results.Text(JsonConvert.SerializeObject(value), "application/json");
        }

        private static IResult Error(string code, string description)
        {
            var error = new SharedError
            {
                Fault = new Fault
                {
                    detail = new Detail
                    {
                        Errors = new Errors
                        {
                            ErrorDetail = new ErrorDetail { Severity = "Hard", PrimaryErrorCode = new PrimaryErrorCode { Code = code, Description = description } }
                        }
                    }
                }
            };
            return Results.Text(JsonConvert.SerializeObject(error), "application/json", statusCode: 500);
        }
    }
}
