// Stand-in for the Poczta Polska e-Nadawca web service (SOAP over HTTPS, user name and password in a WS-Security header):
// buffers, envelopes, dispatch offices, parcel labels and envelope statuses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using System.Xml;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SoapCore;
using SoapCore.Extensibility;
using ZalmeMex.Logic.Commands.Courier.PolishPost;

namespace CarrierServices
{
    /// <summary>
    /// The e-Nadawca operations the program calls (PolishPost.ElektronicznyNadawca).
    /// </summary>
    [ServiceContract(Namespace = "http://e-nadawca.poczta-polska.pl")]
    public interface IPolishPost
    {
        [OperationContract(Action = "http://e-nadawca.poczta-polska.pl/clearEnvelope", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<clearEnvelopeResponse1> clearEnvelopeAsync(clearEnvelopeRequest request);

        [OperationContract(Action = "http://e-nadawca.poczta-polska.pl/addShipment", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<addShipmentResponse> addShipmentAsync(addShipmentRequest request);

        [OperationContract(Action = "http://e-nadawca.poczta-polska.pl/sendEnvelope", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<sendEnvelopeResponse> sendEnvelopeAsync(sendEnvelopeRequest request);

        [OperationContract(Action = "http://e-nadawca.poczta-polska.pl/getEnvelopeContentShort", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<getEnvelopeContentShortResponse> getEnvelopeContentShortAsync(getEnvelopeContentShortRequest request);

        [OperationContract(Action = "http://e-nadawca.poczta-polska.pl/getPrintForParcel", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<getPrintForParcelResponse1> getPrintForParcelAsync(getPrintForParcelRequest request);

        [OperationContract(Action = "http://e-nadawca.poczta-polska.pl/getEnvelopeStatus", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<getEnvelopeStatusResponse1> getEnvelopeStatusAsync(getEnvelopeStatusRequest request);

        [OperationContract(Action = "http://e-nadawca.poczta-polska.pl/getUrzedyNadania", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<getUrzedyNadaniaResponse> getUrzedyNadaniaAsync(getUrzedyNadaniaRequest request);
    }

    /// <summary>
    /// The account's buffers (parcels added, not yet sent) and envelopes (buffers sent from a
    /// dispatch office). Errors in the data are answered in the reply's error list, as the
    /// service does; a wrong login never reaches here (see PolishPostSecurity).
    /// </summary>
    public class PolishPost : IPolishPost
    {
        private readonly ParcelStore _store;
        private readonly IConfiguration _configuration;
        private readonly ILogger<PolishPost> _logger;
        private readonly object _lock = new object();
        private readonly Dictionary<int, List<string>> _buffers = new Dictionary<int, List<string>>();
        private readonly Dictionary<int, List<string>> _envelopes = new Dictionary<int, List<string>>();
        private readonly Dictionary<string, Parcel> _byGuid = new Dictionary<string, Parcel>();
        private int _lastEnvelope = (int)(DateTime.UtcNow.Ticks / TimeSpan.TicksPerSecond % 1000000);

        public PolishPost(ParcelStore store, IConfiguration configuration, ILogger<PolishPost> logger)
        {
            _store = store;
            _configuration = configuration;
            _logger = logger;
        }

        /// <summary>The account's dispatch offices: number and printed name.</summary>
        private IDictionary<int, string> Offices() => _configuration.GetSection("Carriers:PolishPost:Offices").GetChildren()
            .ToDictionary(x => int.Parse(x.Key, CultureInfo.InvariantCulture), x => x.Value);

        public Task<getUrzedyNadaniaResponse> getUrzedyNadaniaAsync(getUrzedyNadaniaRequest request) =>
            Task.FromResult(new getUrzedyNadaniaResponse
            {
                getUrzedyNadaniaResponse1 = Offices().Select(x => new urzadNadaniaFullType { urzadNadania = x.Key, nazwaWydruk = x.Value }).ToArray()
            });

        /// <summary>Drops the parcels of the buffer that were not sent.</summary>
        public Task<clearEnvelopeResponse1> clearEnvelopeAsync(clearEnvelopeRequest request)
        {
            lock (_lock)
            {
                if (_buffers.Remove(request.clearEnvelope.idBufor, out var guids))
                {
                    guids.ForEach(x => _byGuid.Remove(x));
                }
            }

            return Task.FromResult(new clearEnvelopeResponse1 { clearEnvelopeResponse = new clearEnvelopeResponse() });
        }

        /// <summary>
        /// Gives each parcel with an address and, where its kind has one, a weight a number and
        /// puts it in the buffer; a parcel without them gets errors and stays out.
        /// </summary>
        public Task<addShipmentResponse> addShipmentAsync(addShipmentRequest request)
        {
            var items = new List<addShipmentResponseItemType>();
            foreach (var shipment in request.addShipment.przesylki ?? new przesylkaType[0])
            {
                var (address, weight) = Describe(shipment);
                var errors = new List<errorType>();
                if (address == null || string.IsNullOrEmpty(address.kodPocztowy) || string.IsNullOrEmpty(address.miejscowosc))
                {
                    errors.Add(new errorType { errorNumber = 12301, errorDesc = "Brak adresu odbiorcy (kod pocztowy, miejscowość)" });
                }

                if (weight.HasValue && weight.Value <= 0)
                {
                    errors.Add(new errorType { errorNumber = 12302, errorDesc = "Masa przesyłki musi być większa od zera" });
                }

                if (errors.Count > 0)
                {
                    items.Add(new addShipmentResponseItemType { error = errors.ToArray() });
                    continue;
                }

                var parcel = new Parcel
                {
                    Carrier = "PolishPost",
                    Number = _store.NewNumber(20),
                    Reference = shipment.opis,
                    Receiver = address.nazwa,
                    Address = address.ulica + ", " + address.kodPocztowy + " " + address.miejscowosc,
                    Weight = weight.HasValue ? (weight.Value / 1000m).ToString("0.###", CultureInfo.InvariantCulture) + " kg" : null
                };
                _store.Add(parcel);
                var guid = string.IsNullOrEmpty(shipment.guid) ? Guid.NewGuid().ToString("N").ToUpperInvariant() : shipment.guid;
                lock (_lock)
                {
                    _byGuid[guid] = parcel;
                    if (!_buffers.TryGetValue(request.addShipment.idBufor, out var buffer))
                    {
                        _buffers[request.addShipment.idBufor] = buffer = new List<string>();
                    }

                    buffer.Add(guid);
                }

                items.Add(new addShipmentResponseItemType { numerNadania = parcel.Number });
            }

            return Task.FromResult(new addShipmentResponse { addShipmentResponse1 = items.ToArray() });
        }

        /// <summary>
        /// Sends the buffer's parcels as one envelope from one of the account's dispatch offices.
        /// </summary>
        public Task<sendEnvelopeResponse> sendEnvelopeAsync(sendEnvelopeRequest request)
        {
            var send = request.sendEnvelope;
            var result = new sendEnvelopeResponseType();
            if (!Offices().ContainsKey(send.urzadNadania))
            {
                result.error = new[] { new errorType { errorNumber = 12401, errorDesc = "Nieznany urząd nadania " + send.urzadNadania } };
                return Task.FromResult(new sendEnvelopeResponse { sendEnvelopeResponse1 = result });
            }

            List<Parcel> parcels;
            lock (_lock)
            {
                if (!_buffers.Remove(send.idBufor, out var guids) || guids.Count == 0)
                {
                    result.error = new[] { new errorType { errorNumber = 12402, errorDesc = "Bufor " + send.idBufor + " nie zawiera przesyłek" } };
                    return Task.FromResult(new sendEnvelopeResponse { sendEnvelopeResponse1 = result });
                }

                result.idEnvelope = ++_lastEnvelope;
                _envelopes[result.idEnvelope] = guids;
                parcels = guids.Select(x => _byGuid[x]).ToList();
            }

            foreach (var parcel in parcels)
            {
                parcel.ShipmentId = result.idEnvelope.ToString(CultureInfo.InvariantCulture);
                result.envelopeStatus = _store.Advance(parcel);
            }

            _logger.LogInformation("e-Nadawca envelope {Id} sent from office {Office} with {Count} parcel(s)", result.idEnvelope, send.urzadNadania, parcels.Count);
            return Task.FromResult(new sendEnvelopeResponse { sendEnvelopeResponse1 = result });
        }

        public Task<getEnvelopeContentShortResponse> getEnvelopeContentShortAsync(getEnvelopeContentShortRequest request)
        {
            lock (_lock)
            {
                _envelopes.TryGetValue(request.getEnvelopeContentShort.idEnvelope, out var guids);
                return Task.FromResult(new getEnvelopeContentShortResponse
                {
                    getEnvelopeContentShortResponse1 = (guids ?? new List<string>()).Select(x => new przesylkaShortType { guid = x }).ToArray()
                });
            }
        }

        /// <summary>
        /// Address labels of the parcels asked for: all in one PDF, or one PDF each.
        /// </summary>
        public Task<getPrintForParcelResponse1> getPrintForParcelAsync(getPrintForParcelRequest request)
        {
            var print = request.getPrintForParcel;
            var response = new getPrintForParcelResponse();
            List<Parcel> parcels;
            lock (_lock)
            {
                var unknown = (print.guid ?? new string[0]).Where(x => !_byGuid.ContainsKey(x)).ToList();
                if (unknown.Count > 0 || print.guid == null || print.guid.Length == 0)
                {
                    response.error = new[] { new errorType { errorNumber = 12501, errorDesc = "Nieznane przesyłki: " + string.Join(", ", unknown) } };
                    return Task.FromResult(new getPrintForParcelResponse1 { getPrintForParcelResponse = response });
                }

                parcels = print.guid.Select(x => _byGuid[x]).ToList();
            }

            response.printResult = print.type?.method == PrintMethodEnum.ALL_PARCELS_IN_ONE_FILE
                ? new[] { new printResultType { print = Labels.Pdf(parcels) } }
                : parcels.Select(x => new printResultType { print = Labels.Pdf(new[] { x }) }).ToArray();
            return Task.FromResult(new getPrintForParcelResponse1 { getPrintForParcelResponse = response });
        }

        /// <summary>
        /// The envelope's status: its parcels move on one step on each query.
        /// </summary>
        public Task<getEnvelopeStatusResponse1> getEnvelopeStatusAsync(getEnvelopeStatusRequest request)
        {
            var response = new getEnvelopeStatusResponse();
            List<Parcel> parcels;
            lock (_lock)
            {
                parcels = _envelopes.TryGetValue(request.getEnvelopeStatus.idEnvelope, out var guids) ? guids.Select(x => _byGuid[x]).ToList() : null;
            }

            if (parcels == null)
            {
                response.error = new[] { new errorType { errorNumber = 12601, errorDesc = "Nieznana koperta " + request.getEnvelopeStatus.idEnvelope } };
            }
            else
            {
                // Querying an envelope advances its parcels here, while the real service only
                // reports the state the envelope has reached.
                response.envelopeStatus = parcels.Select(x => _store.Advance(x)).First();
            }

            return Task.FromResult(new getEnvelopeStatusResponse1 { getEnvelopeStatusResponse = response });
        }

        private static (adresType Address, int? Weight) Describe(przesylkaType shipment)
        {
            switch (shipment)
            {
                case przesylkaBiznesowaType x:
                    return (x.adres, x.masa);
                case paczkaPocztowaType x:
                    return (x.adres, x.masa);
                case przesylkaFirmowaPoleconaType x:
                    return (x.adres, x.masa);
                case uslugaKurierskaType x:
                    return (x.adres, null);
                default:
                    return (null, null);
            }
        }

        /// <summary>The e-Nadawca endpoint and its login check on the host's HTTPS port.</summary>
        public static void Add(IServiceCollection services)
        {
            services.AddSingleton<IPolishPost, PolishPost>();
            services.AddSoapMessageInspector<PolishPostSecurity>();
        }

        public static void Map(IApplicationBuilder app) =>
            app.UseSoapEndpoint<IPolishPost>("/polishpost/websrv/en.php", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
    }

    /// <summary>
    /// The login of e-Nadawca calls: the WS-Security user name token of the request must hold the
    /// account's user name and password, and the reply carries the security header (with a
    /// time stamp) that the client's message security expects.
    /// </summary>
    public class PolishPostSecurity : IMessageInspector2
    {
        private const string Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
        private const string Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
        private readonly IConfiguration _configuration;

        public PolishPostSecurity(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        public object AfterReceiveRequest(ref Message message, SoapCore.ServiceModel.ServiceDescription serviceDescription)
        {
            if (serviceDescription.ServiceType != typeof(IPolishPost))
            {
                return null;
            }

            string user = null, password = null;
            var index = message.Headers.FindHeader("Security", Wsse);
            if (index >= 0)
            {
                using (var reader = message.Headers.GetReaderAtHeader(index))
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element && reader.NamespaceURI == Wsse && reader.LocalName == "Username")
                        {
                            user = reader.ReadElementContentAsString();
                        }

                        if (reader.NodeType == XmlNodeType.Element && reader.NamespaceURI == Wsse && reader.LocalName == "Password")
                        {
                            password = reader.ReadElementContentAsString();
                        }
                    }
                }
            }

            if (user == null || user != _configuration["Carriers:PolishPost:Username"] || password != _configuration["Carriers:PolishPost:Password"])
            {
                throw new FaultException("Błąd autoryzacji: nieprawidłowy login lub hasło");
            }

            return null;
        }

        public void BeforeSendReply(ref Message reply, SoapCore.ServiceModel.ServiceDescription serviceDescription, object correlationState)
        {
            if (serviceDescription.ServiceType == typeof(IPolishPost) && reply != null && !reply.IsFault)
            {
                reply.Headers.Add(new TimestampHeader());
            }
        }

        private class TimestampHeader : MessageHeader
        {
            public override string Name => "Security";
            public override string Namespace => Wsse;

            protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion)
            {
                var now = DateTime.UtcNow;
                writer.WriteStartElement("u", "Timestamp", Wsu);
                writer.WriteAttributeString("u", "Id", Wsu, "_0");
                writer.WriteElementString("u", "Created", Wsu, now.ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture));
                writer.WriteElementString("u", "Expires", Wsu, now.AddMinutes(5).ToString("yyyy-MM-ddTHH:mm:ss.fffZ", CultureInfo.InvariantCulture));
                writer.WriteEndElement();
            }
        }
    }
}
