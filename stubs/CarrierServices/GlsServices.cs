// Stand-in for the GLS web services: ADE Plus (shipments and labels, SOAP) and the GLS tracking service (SOAP).
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using ZalmeMex.Logic.Ade2Service;
using ZalmeMex.Logic.GlsTracking;

namespace CarrierServices
{
    /// <summary>
    /// The ADE operations the program calls, with the same names, actions and message types as
    /// its client (Ade2PortType).
    /// </summary>
    [ServiceContract(Namespace = "https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl")]
    public interface IGlsAde
    {
        [OperationContract(Action = "https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeLogin", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<cSession> adeLoginAsync(string user_name, string user_password);

        [OperationContract(Action = "https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adeLogout", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<cSession> adeLogoutAsync(string session);

        [OperationContract(Action = "https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePreparingBox_Insert", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<cID> adePreparingBox_InsertAsync(string session, cConsign consign_prep_data);

        [OperationContract(Action = "https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePreparingBox_GetConsign", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<cConsign> adePreparingBox_GetConsignAsync(string session, int id);

        [OperationContract(Action = "https://adeplus.gls-poland.com/adeplus/pm1/ade_webapi2.php?wsdl/adePreparingBox_GetConsignLabels", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<cLabels> adePreparingBox_GetConsignLabelsAsync(string session, int id, string mode);
    }

    /// <summary>
    /// The tracking operation the program calls (GlsTracking.Tracking).
    /// </summary>
    [ServiceContract(Namespace = "http://www.gls-group.eu/")]
    public interface IGlsTracking
    {
        [OperationContract(Action = "http://www.gls-group.eu//GetTuDetail", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<GetTuDetailResponse> GetTuDetailAsync(TuDetailsRequestType request);
    }

    public class GlsAde : IGlsAde
    {
        private readonly ParcelStore _store;
        private readonly IConfiguration _configuration;
        private readonly ILogger<GlsAde> _logger;
        private static readonly ConcurrentDictionary<string, DateTime> Sessions = new ConcurrentDictionary<string, DateTime>();
        private static readonly ConcurrentDictionary<int, cConsign> Consigns = new ConcurrentDictionary<int, cConsign>();
        private static int _lastId = (int)(DateTime.UtcNow.Ticks / TimeSpan.TicksPerSecond % 1000000);

        public GlsAde(ParcelStore store, IConfiguration configuration, ILogger<GlsAde> logger)
        {
            _store = store;
            _configuration = configuration;
            _logger = logger;
        }

        public Task<cSession> adeLoginAsync(string user_name, string user_password)
        {
            if (user_name != _configuration["Carriers:Gls:User"] || user_password != _configuration["Carriers:Gls:Password"])
            {
                throw new FaultException("err_user_webapi_auth: wrong user name or password");
            }

            var session = Guid.NewGuid().ToString("N");
            Sessions[session] = DateTime.Now;
            return Task.FromResult(new cSession { session = session });
        }

        public Task<cSession> adeLogoutAsync(string session)
        {
            CheckSession(session);
            Sessions.TryRemove(session, out _);
            return Task.FromResult(new cSession { session = session });
        }

        /// <summary>
        /// Registers the consignment: every parcel gets a parcel number; the consignment gets an id
        /// under which its labels and numbers are fetched.
        /// </summary>
        public Task<cID> adePreparingBox_InsertAsync(string session, cConsign consign_prep_data)
        {
            CheckSession(session);
            if (consign_prep_data?.parcels == null || consign_prep_data.parcels.Length == 0)
            {
                throw new FaultException("err_cons_parcels_empty: the consignment has no parcels");
            }

            if (string.IsNullOrEmpty(consign_prep_data.rname1) || string.IsNullOrEmpty(consign_prep_data.rzipcode) || string.IsNullOrEmpty(consign_prep_data.rcity))
            {
                throw new FaultException("err_cons_receiver_invalid: receiver name, zip code and city are required");
            }

            var id = System.Threading.Interlocked.Increment(ref _lastId);
            foreach (var parcel in consign_prep_data.parcels)
            {
                var number = _store.NewNumber(11);
                _store.Add(new Parcel
                {
                    Carrier = "Gls",
                    Number = number,
                    ShipmentId = id.ToString(),
                    Reference = parcel.reference,
                    Receiver = consign_prep_data.rname1,
                    Address = consign_prep_data.rstreet + ", " + consign_prep_data.rzipcode + " " + consign_prep_data.rcity + " " + consign_prep_data.rcountry,
                    Weight = parcel.weight + " kg"
                });
                // The client's own parcel number is replaced by the carrier's one.
                parcel.number = number;
            }

            Consigns[id] = consign_prep_data;
            _logger.LogInformation("GLS consignment {Id} registered with {Count} parcel(s)", id, consign_prep_data.parcels.Length);
            return Task.FromResult(new cID { id = id });
        }

        public Task<cConsign> adePreparingBox_GetConsignAsync(string session, int id)
        {
            CheckSession(session);
            return Task.FromResult(FindConsign(id));
        }

        /// <summary>
        /// The mode argument is ignored, and every layout gets the same Labels.Pdf document; in ADE
        /// Plus the mode picks the label layout.
        /// </summary>
        public Task<cLabels> adePreparingBox_GetConsignLabelsAsync(string session, int id, string mode)
        {
            CheckSession(session);
            FindConsign(id);
            var pdf = Labels.Pdf(_store.Shipment("Gls", id.ToString()));
            return Task.FromResult(new cLabels { labels = Convert.ToBase64String(pdf) });
        }

        private static cConsign FindConsign(int id)
        {
            if (!Consigns.TryGetValue(id, out var consign))
            {
                throw new FaultException("err_cons_not_found: no consignment with id " + id);
            }

            return consign;
        }

        private static void CheckSession(string session)
        {
            if (session == null || !Sessions.ContainsKey(session))
            {
                throw new FaultException("err_sess_not_found: session not found or expired");
            }
        }
    }

    public class GlsTracking : IGlsTracking
    {
        private readonly ParcelStore _store;
        private readonly IConfiguration _configuration;

        public GlsTracking(ParcelStore store, IConfiguration configuration)
        {
            _store = store;
            _configuration = configuration;
        }

        /// <summary>
        /// The parcel's history, newest first; an unknown number or wrong credentials answer with
        /// an exit code and no history.
        /// </summary>
        public Task<GetTuDetailResponse> GetTuDetailAsync(TuDetailsRequestType request)
        {
            if (request?.Credentials?.UserName != _configuration["Carriers:Gls:StatusUser"] || request.Credentials.Password != _configuration["Carriers:Gls:StatusPassword"])
            {
                return Task.FromResult(new GetTuDetailResponse { TuDetailsResponse = new TuDetailsResponseType { ExitCode = new ExitCodeType { ErrorDscr = "Authentication failed" } } });
            }

            var parcel = _store.Find("Gls", request.RefValue);
            if (parcel == null)
            {
                return Task.FromResult(new GetTuDetailResponse { TuDetailsResponse = new TuDetailsResponseType { ExitCode = new ExitCodeType { ErrorDscr = "No data found for " + request.RefValue } } });
            }

            // The history holds one entry, the status that Advance returns and moves on with each
            // call, whereas the GLS tracking service lists every event the parcel has had.
            var status = _store.Advance(parcel);
            return Task.FromResult(new GetTuDetailResponse
            {
                TuDetailsResponse = new TuDetailsResponseType
                {
                    History = new[] { new TuHistoryType { Desc = status } }
                }
            });
        }
    }
}
