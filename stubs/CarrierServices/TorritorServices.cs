// Stand-in for the Torritor TMS integration service (GS1 XML over SOAP): transport instructions, transport documents and transport status.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace CarrierServices
{
    /// <summary>
    /// POST /torritor/CDM/tmsIntegrationService with a SOAP envelope whose header carries a
    /// WS-Security user name token and whose body holds one GS1 message, as the program writes
    /// them: transportInstructionMessage registers a shipment of its logistic units and answers
    /// its shipment number (type code "dosvlg"); transportDocumentRequestMessage answers the
    /// shipment's label as an MTOM attachment; transportStatusRequestMessage answers the
    /// shipment's statuses, which move on with each query. The shipment is named by the
    /// customer's reference (type code "refopd"). A wrong user or password, an unknown reference
    /// or an instruction that lacks data is answered with a SOAP fault.
    /// </summary>
    public static class TorritorServices
    {
        private const string Carrier = "Torritor";
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private static readonly XNamespace Tms = "urn:CDM/tmsIntegrationService/";
        private static readonly XNamespace Sh = "http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader";

        /// <summary>The statuses each shipment has had, with their times, in order.</summary>
        private static readonly Dictionary<string, List<(DateTime Time, string Code)>> History = new Dictionary<string, List<(DateTime, string)>>();

        public static void Map(WebApplication app)
        {
            app.MapPost("/torritor/CDM/tmsIntegrationService", async (HttpRequest http, ParcelStore store, IConfiguration configuration) =>
            {
                var envelope = XDocument.Parse(await new StreamReader(http.Body, Encoding.UTF8).ReadToEndAsync());
                var token = envelope.Descendants(Wsse + "UsernameToken").FirstOrDefault();
                if ((string)token?.Element(Wsse + "Username") != configuration["Carriers:Torritor:Username"] || (string)token?.Element(Wsse + "Password") != configuration["Carriers:Torritor:Password"])
                {
                    return Fault("wsse:FailedAuthentication", "The security token could not be authenticated or authorized");
                }

                var message = envelope.Root?.Element(Soap + "Body")?.Elements().FirstOrDefault();
                var header = message?.Element(Sh + "StandardBusinessDocumentHeader");
                switch (message?.Name.LocalName)
                {
                    case "transportInstructionMessage":
                        return Instruction(message.Element("transportInstruction"), header, store);
                    case "transportDocumentRequestMessage":
                    {
                        var request = message.Element("transportDocumentRequest");
                        var parcels = Shipment(Reference(request?.Element("transportDocumentRequestShipment")), store);
                        return parcels == null ? Fault("soapenv:Client", "Unknown shipment " + Reference(request?.Element("transportDocumentRequestShipment"))) : Document(request, header, parcels);
                    }
                    case "transportStatusRequestMessage":
                    {
                        var shipment = message.Element("transportStatusRequest")?.Element("transportStatusRequestShipment");
                        var parcels = Shipment(Reference(shipment), store);
                        return parcels == null ? Fault("soapenv:Client", "Unknown shipment " + Reference(shipment)) : Status(header, parcels, store);
                    }
                    default:
                        return Fault("soapenv:Client", "Unknown message " + message?.Name.LocalName);
                }
            });
        }

        /// <summary>
        /// A shipment with a reference, a receiver and a shipper with a name, post code and city,
        /// and at least one logistic unit with a weight: each unit is a parcel of a new shipment.
        /// </summary>
        private static IResult Instruction(XElement instruction, XElement header, ParcelStore store)
        {
            var shipment = instruction?.Element("transportInstructionShipment");
            var reference = Reference(shipment);
            var receiver = shipment?.Element("receiver")?.Element("address");
            var shipper = shipment?.Element("shipper")?.Element("address");
            var units = shipment?.Descendants("logisticUnit").ToList() ?? new List<XElement>();
            var problems = new List<string>();
            if (string.IsNullOrEmpty(reference))
            {
                problems.Add("Missing shipment reference (refopd)");
            }

            foreach (var (name, address) in new[] { ("receiver", receiver), ("shipper", shipper) })
            {
                if (new[] { "name", "postalCode", "city", "countryCode" }.Any(x => string.IsNullOrEmpty((string)address?.Element(x))))
                {
                    problems.Add("Incomplete " + name + " address (name, postal code, city, country)");
                }
            }

            if (units.Count == 0 || units.Any(x => !(decimal.TryParse((string)x.Element("grossWeight"), NumberStyles.Number, CultureInfo.InvariantCulture, out var weight) && weight > 0)))
            {
                problems.Add("A shipment needs at least one logistic unit with a gross weight");
            }

            if (problems.Count > 0)
            {
                return Fault("soapenv:Client", string.Join("; ", problems));
            }

            var number = store.NewNumber(9);
            for (var i = 0; i < units.Count; i++)
            {
                store.Add(new Parcel
                {
                    Carrier = Carrier,
                    Number = number + "-" + (i + 1),
                    ShipmentId = number,
                    Reference = reference,
                    Receiver = (string)receiver.Element("name"),
                    Address = (string)receiver.Element("streetAddressOne") + ", " + (string)receiver.Element("postalCode") + " " + (string)receiver.Element("city") + ", " + (string)receiver.Element("countryCode"),
                    Weight = (string)units[i].Element("grossWeight") + " kg",
                });
            }

            return Answer("transportInstructionResponseMessage", header, "Transport_Instruction_Response", new XElement("transportInstructionResponse",
                DocumentStart(number),
                new XElement("transportInstructionResponseIdentification", new XElement("entityIdentification", number)),
                new XElement("responseType", "DEALT_WITH"),
                new XElement("transportInstructionShipment",
                    Identifications(reference, number),
                    new XElement("note", new XAttribute("languageCode", "EN"), "Shipment " + number + " registered with " + units.Count + " logistic unit(s)"))));
        }

        /// <summary>The shipment's document as a PDF (a page per parcel), attached with MTOM.</summary>
        private static IResult Document(XElement request, XElement header, IList<Parcel> parcels)
        {
            const string boundary = "uuid:torritor-document";
            var pdf = Labels.Pdf(parcels);
            var xml = Envelope("transportDocumentResponseMessage", header, "Transport_Document_Response", new XElement("transportDocumentResponse",
                DocumentStart(parcels[0].ShipmentId),
                new XElement("transportDocumentIdentification", new XElement("entityIdentification", parcels[0].ShipmentId)),
                new XElement("transportDocumentInformationCode", (string)request.Element("transportDocumentInformationCode")),
                new XElement("transportDocumentObjectCode", "MTOM"),
                new XElement("transportDocumentObjectName", parcels[0].ShipmentId + ".pdf"),
                new XElement("transportDocumentObjectAttachment",
                    new XElement(XNamespace.Get("http://www.w3.org/2004/08/xop/include") + "Include", new XAttribute("href", "cid:document@torritor")))));

            var body = new MemoryStream();
            void Write(string text) => body.Write(Encoding.UTF8.GetBytes(text.Replace("\n", "\r\n")));
            Write("--" + boundary + "\nContent-Type: application/xop+xml; charset=UTF-8; type=\"text/xml\"\nContent-Transfer-Encoding: 8bit\nContent-ID: <root@torritor>\n\n");
            body.Write(Encoding.UTF8.GetBytes(xml));
            Write("\n--" + boundary + "\nContent-Type: application/octet-stream\nContent-Transfer-Encoding: binary\nContent-ID: <document@torritor>\n\n");
            body.Write(pdf);
            Write("\n--" + boundary + "--\n");
            return Results.Bytes(body.ToArray(), "multipart/related; type=\"application/xop+xml\"; boundary=\"" + boundary + "\"; start=\"<root@torritor>\"; start-info=\"text/xml\"");
        }

        /// <summary>The shipment's statuses so far, each with its time and condition code.</summary>
        private static IResult Status(XElement header, IList<Parcel> parcels, ParcelStore store)
        {
            var number = parcels[0].ShipmentId;
            var status = parcels.Select(store.Advance).First();
            List<(DateTime Time, string Code)> statuses;
            lock (History)
            {
                if (!History.TryGetValue(number, out var list))
                {
                    History[number] = list = new List<(DateTime, string)>();
                }

                if (list.Count == 0 || list[list.Count - 1].Code != status)
                {
                    list.Add((DateTime.Now, status));
                }

                statuses = list.ToList();
            }

            return Answer("transportStatusNotificationMessage", header, "Transport_Status_Notification", new XElement("transportStatusNotification",
                DocumentStart(number),
                new XElement("transportStatusNotificationIdentification", new XElement("entityIdentification", number)),
                new XElement("transportStatusNotificationShipment",
                    Identifications(parcels[0].Reference, number),
                    statuses.Select(x => new XElement("transportStatus",
                        new XElement("transportStatusConditionCode", x.Code),
                        new XElement("transportStatusDateTime", x.Time.ToString("o", CultureInfo.InvariantCulture)))))));
        }

        private static string Reference(XElement shipment) =>
            (string)shipment?.Elements("additionalShipmentIdentification").FirstOrDefault(x => (string)x.Attribute("additionalShipmentIdentificationTypeCode") == "refopd");

        /// <summary>The parcels of the latest shipment with the reference, or null.</summary>
        private static IList<Parcel> Shipment(string reference, ParcelStore store)
        {
            var latest = store.All().Where(x => x.Carrier == Carrier && x.Reference == reference).OrderBy(x => x.Created).LastOrDefault();
            return latest == null ? null : store.Shipment(Carrier, latest.ShipmentId);
        }

        private static object[] DocumentStart(string number) => new object[]
        {
            new XElement("creationDateTime", DateTime.Now.ToString("o", CultureInfo.InvariantCulture)),
            new XElement("documentStatusCode", "ORIGINAL"),
        };

        private static object[] Identifications(string reference, string number) => new object[]
        {
            new XElement("additionalShipmentIdentification", new XAttribute("additionalShipmentIdentificationTypeCode", "refopd"), reference),
            new XElement("additionalShipmentIdentification", new XAttribute("additionalShipmentIdentificationTypeCode", "dosvlg"), number),
        };

        private static IResult Answer(string name, XElement header, string type, XElement document) =>
            Results.Content(Envelope(name, header, type, document), "text/xml; charset=utf-8", Encoding.UTF8);

        /// <summary>
        /// The answer's envelope: the message element with a business document header that goes
        /// back from the request's receiver to its sender, and the GS1 document.
        /// </summary>
        private static string Envelope(string name, XElement header, string type, XElement document) =>
            new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", Soap),
                new XElement(Soap + "Body",
                    new XElement(Tms + name, new XAttribute(XNamespace.Xmlns + "ns2", Tms), new XAttribute(XNamespace.Xmlns + "sh", Sh),
                        new XElement(Sh + "StandardBusinessDocumentHeader",
                            new XElement(Sh + "HeaderVersion", "1"),
                            new XElement(Sh + "Sender", new XElement(Sh + "Identifier", (string)header?.Element(Sh + "Receiver")?.Element(Sh + "Identifier"))),
                            new XElement(Sh + "Receiver", new XElement(Sh + "Identifier", (string)header?.Element(Sh + "Sender")?.Element(Sh + "Identifier"))),
                            new XElement(Sh + "DocumentIdentification",
                                new XElement(Sh + "Standard", "GS1"),
                                new XElement(Sh + "TypeVersion", "3.2"),
                                new XElement(Sh + "InstanceIdentifier", Guid.NewGuid().ToString("N")),
                                new XElement(Sh + "Type", type),
                                new XElement(Sh + "CreationDateAndTime", DateTime.Now.ToString("o", CultureInfo.InvariantCulture)))),
                        document))).ToString(SaveOptions.DisableFormatting);

        private static IResult Fault(string code, string text) =>
            Results.Content(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", Soap), new XAttribute(XNamespace.Xmlns + "wsse", Wsse),
                new XElement(Soap + "Body",
                    new XElement(Soap + "Fault", new XElement("faultcode", code), new XElement("faultstring", text)))).ToString(SaveOptions.DisableFormatting),
                "text/xml; charset=utf-8", Encoding.UTF8, 500);
    }
}
