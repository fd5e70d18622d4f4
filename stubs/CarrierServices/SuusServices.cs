// Stand-in for the Suus (Rohlig Suus) web service (SOAP 1.1, rpc/encoded): orders, their label documents and their events.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using ZalmeMex.Logic.Suus;

namespace CarrierServices
{
    /// <summary>
    /// POST /suus/webservice.php/project/Service answers addOrder, getDocument and getEvents of the
    /// program's port (ZalmeMex.Logic.Suus.ServicePort). The messages are rpc/encoded, with the
    /// parts written as multi-references, which SoapCore does not read; they are read and written
    /// here by XmlSerializer with the SOAP-encoded mappings of the program's own message types.
    /// Every call carries the account's login and password; a wrong one, like an unknown shipment,
    /// is answered with success false and a description, and wrong order data with error codes.
    /// </summary>
    public static class SuusServices
    {
        private const string Carrier = "Suus";
        private const string SoapEnvelope = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string SoapEncoding = "http://schemas.xmlsoap.org/soap/encoding/";

        /// <summary>The events each shipment has had, in order.</summary>
        private static readonly Dictionary<string, List<Event>> History = new Dictionary<string, List<Event>>();

        private static readonly Dictionary<Type, XmlSerializer> Serializers = new Dictionary<Type, XmlSerializer>();

        public static void Map(WebApplication app)
        {
            app.MapPost("/suus/webservice.php/project/Service", async (HttpRequest http, ParcelStore store, IConfiguration configuration) =>
            {
                var body = await new StreamReader(http.Body, Encoding.UTF8).ReadToEndAsync();
                using (var reader = XmlReader.Create(new StringReader(body)))
                {
                    reader.ReadToFollowing("Body", SoapEnvelope);
                    reader.ReadStartElement();
                    reader.MoveToContent();
                    switch (reader.LocalName)
                    {
                        case "addOrder":
                        {
                            var request = Read<addOrderRequest>(reader);
                            return Write(Refused(request.auth, configuration) is ReturnInfo refused
                                ? new addOrderResponse { result = refused }
                                : AddOrder(request.order, store));
                        }
                        case "getDocument":
                        {
                            var request = Read<getDocumentRequest>(reader);
                            return Write(Refused(request.auth, configuration) is ReturnInfo refused
                                ? new getDocumentResponse { result = refused }
                                : GetDocument(request, store));
                        }
                        case "getEvents":
                        {
                            var request = Read<getEventsRequest>(reader);
                            return Write(Refused(request.auth, configuration) is ReturnInfo refused
                                ? new getEventsResponse { result = refused }
                                : GetEvents(request.shipments ?? new Shipment[0], store));
                        }
                        default:
                            return Results.Content(Envelope("<s:Fault><faultcode>s:Client</faultcode><faultstring>Unknown operation " + System.Security.SecurityElement.Escape(reader.LocalName) + "</faultstring></s:Fault>"), "text/xml; charset=utf-8", Encoding.UTF8, 500);
                    }
                }
            });
        }

        /// <summary>
        /// An order of at least one package with a weight, to an address with a name, post code,
        /// city and country, gets a shipment number; each package is a parcel of that shipment.
        /// </summary>
        private static addOrderResponse AddOrder(Order order, ParcelStore store)
        {
            var errors = new List<ErrorCodesResult>();
            var to = order?.unloadingAddress;
            if (string.IsNullOrEmpty(order?.header?.reference))
            {
                errors.Add(new ErrorCodesResult { code = "E101", message = "Brak numeru referencyjnego zlecenia" });
            }

            if (string.IsNullOrEmpty(to?.name) || string.IsNullOrEmpty(to.postCode) || string.IsNullOrEmpty(to.city) || string.IsNullOrEmpty(to.country))
            {
                errors.Add(new ErrorCodesResult { code = "E201", message = "Niepełny adres rozładunku (nazwa, kod pocztowy, miasto, kraj)" });
            }

            if (string.IsNullOrEmpty(order?.loadingAddress?.name) || string.IsNullOrEmpty(order.loadingAddress.postCode) || string.IsNullOrEmpty(order.loadingAddress.city))
            {
                errors.Add(new ErrorCodesResult { code = "E202", message = "Niepełny adres załadunku (nazwa, kod pocztowy, miasto)" });
            }

            if (order?.packages == null || order.packages.Length == 0 || order.packages.Any(x => x.weightKg <= 0))
            {
                errors.Add(new ErrorCodesResult { code = "E301", message = "Zlecenie musi mieć co najmniej jedną paczkę o wadze większej od zera" });
            }

            if (errors.Count > 0)
            {
                return new addOrderResponse { result = new ReturnInfo { success = false, returnCode = errors[0].code, returnDesc = "Zlecenie odrzucone" }, errorCodes = errors.ToArray() };
            }

            var shipmentNo = "RS" + store.NewNumber(10);
            for (var i = 0; i < order.packages.Length; i++)
            {
                store.Add(new Parcel
                {
                    Carrier = Carrier,
                    Number = shipmentNo + "/" + (i + 1),
                    ShipmentId = shipmentNo,
                    Reference = order.header.reference,
                    Receiver = to.name,
                    Address = to.street + " " + to.streetNo + ", " + to.postCode + " " + to.city + ", " + to.country,
                    Weight = order.packages[i].weightKg + " kg",
                });
            }

            return new addOrderResponse { result = Success(), errorCodes = new ErrorCodesResult[0], shipmentNo = shipmentNo };
        }

        /// <summary>The label of a shipment (label or labelA6), as a base64 PDF with a page per parcel.</summary>
        private static getDocumentResponse GetDocument(getDocumentRequest request, ParcelStore store)
        {
            var parcels = store.Shipment(Carrier, request.shipmentNo ?? string.Empty);
            if (parcels.Count == 0 || (!string.IsNullOrEmpty(request.reference) && parcels[0].Reference != request.reference))
            {
                return new getDocumentResponse { result = Failure("E401", "Nie znaleziono przesyłki " + request.shipmentNo) };
            }

            if (request.document != "label" && request.document != "labelA6")
            {
                return new getDocumentResponse { result = Failure("E402", "Nieznany rodzaj dokumentu " + request.document) };
            }

            return new getDocumentResponse
            {
                result = Success(),
                shipmentNo = request.shipmentNo,
                reference = parcels[0].Reference,
                document = Convert.ToBase64String(Labels.Pdf(parcels)),
            };
        }

        /// <summary>The events of each shipment asked for; its status moves on with each query.</summary>
        private static getEventsResponse GetEvents(Shipment[] shipments, ParcelStore store)
        {
            var results = new List<ShipmentsResult>();
            foreach (var shipment in shipments)
            {
                var parcels = store.Shipment(Carrier, shipment.shipmentNo ?? string.Empty);
                if (parcels.Count == 0)
                {
                    results.Add(new ShipmentsResult { shipmentNo = shipment.shipmentNo, error = Failure("E401", "Nie znaleziono przesyłki " + shipment.shipmentNo), events = new Event[0] });
                    continue;
                }

                var status = parcels.Select(store.Advance).First();
                Event[] events;
                lock (History)
                {
                    if (!History.TryGetValue(shipment.shipmentNo, out var list))
                    {
                        History[shipment.shipmentNo] = list = new List<Event>();
                    }

                    if (list.Count == 0 || list[list.Count - 1].description != status)
                    {
                        list.Add(new Event { code = "E" + (list.Count + 1), description = status, location = "Poznań", date = DateTime.Today, time = DateTime.Now });
                    }

                    events = list.ToArray();
                }

                results.Add(new ShipmentsResult { shipmentNo = shipment.shipmentNo, reference = parcels[0].Reference, error = Success(), events = events });
            }

            return new getEventsResponse { result = Success(), shipments = results.ToArray() };
        }

        private static ReturnInfo Refused(Auth auth, IConfiguration configuration) =>
            auth?.login == configuration["Carriers:Suus:Login"] && auth?.password == configuration["Carriers:Suus:Password"]
                ? null
                : Failure("E001", "Nieprawidłowy login lub hasło");

        private static ReturnInfo Success() => new ReturnInfo { success = true, returnCode = "0", returnDesc = "OK" };

        private static ReturnInfo Failure(string code, string description) => new ReturnInfo { success = false, returnCode = code, returnDesc = description };

        /// <summary>
        /// The serializer of a message's body: its wrapper element with the message's body members
        /// as SOAP-encoded parts, in their order.
        /// </summary>
        private static XmlSerializer Serializer(Type message)
        {
            lock (Serializers)
            {
                if (Serializers.TryGetValue(message, out var known))
                {
                    return known;
                }
            }

            var contract = message.GetCustomAttribute<MessageContractAttribute>();
            var members = message.GetFields()
                .Where(x => x.IsDefined(typeof(MessageBodyMemberAttribute)))
                .OrderBy(x => x.GetCustomAttribute<MessageBodyMemberAttribute>().Order)
                .Select(x => new XmlReflectionMember { MemberName = x.Name, MemberType = x.FieldType, SoapAttributes = new SoapAttributes(x) })
                .ToArray();
            var mapping = new SoapReflectionImporter().ImportMembersMapping(contract.WrapperName, contract.WrapperNamespace, members, true, true);
            var serializer = XmlSerializer.FromMappings(new XmlMapping[] { mapping })[0];
            lock (Serializers)
            {
                Serializers[message] = serializer;
            }

            return serializer;
        }

        private static T Read<T>(XmlReader reader) where T : new()
        {
            var parts = (object[])Serializer(typeof(T)).Deserialize(reader, SoapEncoding);
            var message = new T();
            var fields = typeof(T).GetFields().Where(x => x.IsDefined(typeof(MessageBodyMemberAttribute))).OrderBy(x => x.GetCustomAttribute<MessageBodyMemberAttribute>().Order).ToArray();
            for (var i = 0; i < fields.Length; i++)
            {
                fields[i].SetValue(message, parts[i]);
            }

            return message;
        }

        private static IResult Write<T>(T message)
        {
            var fields = typeof(T).GetFields().Where(x => x.IsDefined(typeof(MessageBodyMemberAttribute))).OrderBy(x => x.GetCustomAttribute<MessageBodyMemberAttribute>().Order).ToArray();
            var builder = new StringBuilder();
            using (var writer = XmlWriter.Create(builder, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                writer.WriteStartElement("s", "Envelope", SoapEnvelope);
                writer.WriteStartElement("s", "Body", SoapEnvelope);
                writer.WriteAttributeString("s", "encodingStyle", SoapEnvelope, SoapEncoding);
                writer.WriteAttributeString("xmlns", "xsi", null, "http://www.w3.org/2001/XMLSchema-instance");
                writer.WriteAttributeString("xmlns", "xsd", null, "http://www.w3.org/2001/XMLSchema");
                Serializer(typeof(T)).Serialize(writer, fields.Select(x => x.GetValue(message)).ToArray(), null, SoapEncoding);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            return Results.Content(builder.ToString(), "text/xml; charset=utf-8", Encoding.UTF8);
        }

        private static string Envelope(string body) => "<s:Envelope xmlns:s=\"" + SoapEnvelope + "\"><s:Body>" + body + "</s:Body></s:Envelope>";
    }
}
