// Stand-in for the GEL Express import API (equicon.de): registering shipments, their labels and their status.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Primitives;

namespace CarrierServices
{
    /// <summary>
    /// POST /gel/api/import with the account's depot, customer number (knr) and key, taking its
    /// values from the query string and the form alike, as the program sends them. function=create
    /// registers a shipment of collicnt parcels under one shipment number (snr); function=modify
    /// returns the shipment's label in labeldata; function=export returns its status, which moves
    /// on with each query. Every answer is an XML "response" element; a refused call has the status
    /// FAILED and its reasons as hints.
    /// </summary>
    public static class GelEndpoints
    {
        public static void Map(WebApplication app)
        {
            app.MapPost("/gel/api/import", async (HttpRequest http, ParcelStore store, IConfiguration configuration) =>
            {
                var values = new Dictionary<string, StringValues>(StringComparer.OrdinalIgnoreCase);
                foreach (var pair in http.Query)
                {
                    values[pair.Key] = pair.Value;
                }

                if (http.HasFormContentType)
                {
                    foreach (var pair in await http.ReadFormAsync())
                    {
                        values[pair.Key] = StringValues.Concat(values.TryGetValue(pair.Key, out var known) ? known : StringValues.Empty, pair.Value);
                    }
                }

                string Value(string name) => values.TryGetValue(name, out var value) ? value.ToString() : null;

                if (Value("depot") != configuration["Carriers:Gel:Depot"] || Value("knr") != configuration["Carriers:Gel:Knr"] || Value("key") != configuration["Carriers:Gel:ApiKey"])
                {
                    return Failed("Invalid depot, customer number or key");
                }

                switch (Value("function"))
                {
                    case "create":
                        return Create(Value, values.TryGetValue("colli", out var colli) ? colli.ToArray() : new string[0], store);
                    case "modify":
                    {
                        var parcels = store.Shipment("Gel", Value("snr") ?? string.Empty);
                        return parcels.Count == 0
                            ? Failed("Unknown shipment " + Value("snr"))
                            : Answer("OK", "<snr>" + Escape(Value("snr")) + "</snr><labeldata>" + Convert.ToBase64String(Labels.Pdf(parcels)) + "</labeldata>");
                    }
                    case "export":
                    {
                        var parcels = store.Shipment("Gel", Value("snr") ?? string.Empty);
                        if (parcels.Count == 0)
                        {
                            return Failed("Unknown shipment " + Value("snr"));
                        }

                        var status = parcels.Select(store.Advance).First();
                        return Answer(status, "<snr>" + Escape(Value("snr")) + "</snr>");
                    }
                    default:
                        return Failed("Unknown function " + Value("function"));
                }
            });
        }

        private static IResult Create(Func<string, string> value, string[] colli, ParcelStore store)
        {
            var hints = new List<string>();
            foreach (var name in new[] { "sname1", "sstreet", "stown", "szipcode", "cname1", "cstreet", "ctown", "czipcode", "ccountry" })
            {
                if (string.IsNullOrWhiteSpace(value(name)))
                {
                    hints.Add(name + " is required");
                }
            }

            if (!int.TryParse(value("collicnt"), out var count) || count < 1 || count != colli.Length)
            {
                hints.Add("collicnt must give the number of colli");
            }

            if (hints.Count > 0)
            {
                return Failed(hints.ToArray());
            }

            var snr = store.NewNumber(11);
            foreach (var parcel in colli)
            {
                // "|weight|length|width|height" in kg and cm, or "|weight" alone.
                var parts = parcel.Split('|');
                store.Add(new Parcel
                {
                    Carrier = "Gel",
                    Number = snr,
                    ShipmentId = snr,
                    Reference = value("sreference"),
                    Receiver = value("cname1") + value("cname2"),
                    Address = value("cstreet") + ", " + value("czipcode") + " " + value("ctown") + " " + value("ccountry"),
                    Weight = (parts.Length > 1 ? parts[1] : "?") + " kg",
                });
            }

            return Answer("OK", "<snr>" + snr + "</snr>");
        }

        private static IResult Failed(params string[] hints) =>
            Answer("FAILED", "<hints>" + string.Concat(hints.Select(x => "<hint>" + Escape(x) + "</hint>")) + "</hints>");

        private static IResult Answer(string status, string content) =>
            Results.Content("<?xml version=\"1.0\" encoding=\"utf-8\"?><response><status>" + Escape(status) + "</status>" + content + "</response>", "text/xml; charset=utf-8");

        private static string Escape(string text) => SecurityElement.Escape(text ?? string.Empty);
    }
}
