// Stand-in for the DHL24 web API (DHL Parcel Poland, SOAP): pickup days, shipments, labels and track and trace.
using System;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using ZalmeMex.Logic.Commands.Courier.Dhl;

namespace CarrierServices
{
    /// <summary>
    /// The DHL24 operations the program calls (Dhl.DHL24WebapiPort).
    /// </summary>
    [ServiceContract(Namespace = "https://dhl24.com.pl/webapi2/provider/service.html?ws=1")]
    public interface IDhl24
    {
        [OperationContract(Action = "https://dhl24.com.pl/webapi2/provider/service.html?ws=1/getPostalCodeServices", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<getPostalCodeServicesResponse> getPostalCodeServicesAsync(getPostalCodeServicesRequest request);

        [OperationContract(Action = "https://dhl24.com.pl/webapi2/provider/service.html?ws=1/getTrackAndTraceInfo", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<getTrackAndTraceInfoResponse> getTrackAndTraceInfoAsync(getTrackAndTraceInfoRequest request);

        [OperationContract(Action = "https://dhl24.com.pl/webapi2/provider/service.html?ws=1/getLabels", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<getLabelsResponse> getLabelsAsync(getLabelsRequest request);

        [OperationContract(Action = "https://dhl24.com.pl/webapi2/provider/service.html?ws=1/createShipment", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<createShipmentResponse1> createShipmentAsync(createShipmentRequest1 request);
    }

    public class Dhl24 : IDhl24
    {
        private readonly ParcelStore _store;
        private readonly IConfiguration _configuration;
        private readonly ILogger<Dhl24> _logger;

        public Dhl24(ParcelStore store, IConfiguration configuration, ILogger<Dhl24> logger)
        {
            _store = store;
            _configuration = configuration;
            _logger = logger;
        }

        /// <summary>
        /// Couriers pick up on working days only: Saturday and Sunday answer "brak" (none).
        /// </summary>
        public Task<getPostalCodeServicesResponse> getPostalCodeServicesAsync(getPostalCodeServicesRequest request)
        {
            CheckAuth(request.authData);
            // This stub decides only by weekday and ignores the postal code, unlike DHL24, whose
            // answer depends on the postal code asked about.
            var day = DateTime.ParseExact(request.pickupDate, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            var working = day.DayOfWeek != DayOfWeek.Saturday && day.DayOfWeek != DayOfWeek.Sunday;
            return Task.FromResult(new getPostalCodeServicesResponse
            {
                getPostalCodeServicesResult = new PostalCodeServicesResponse { drPickupFrom = working ? "09:00" : "brak" }
            });
        }

        /// <summary>
        /// One shipment number for the whole shipment; every piece is held under it.
        /// </summary>
        public Task<createShipmentResponse1> createShipmentAsync(createShipmentRequest1 request)
        {
            CheckAuth(request.authData);
            var shipment = request.shipment;
            if (shipment?.pieceList == null || shipment.pieceList.Length == 0)
            {
                throw new FaultException("100: pieceList must hold at least one piece");
            }

            var receiver = shipment.ship?.receiver?.address;
            if (receiver == null || string.IsNullOrEmpty(receiver.postalCode) || string.IsNullOrEmpty(receiver.city))
            {
                throw new FaultException("101: receiver address with postal code and city required");
            }

            var number = _store.NewNumber(11);
            _store.Add(new Parcel
            {
                Carrier = "Dhl",
                Number = number,
                ShipmentId = number,
                Reference = shipment.content,
                Receiver = receiver.name,
                Address = receiver.street + " " + receiver.houseNumber + ", " + receiver.postalCode + " " + receiver.city + " " + receiver.country,
                Weight = string.Join(" + ", shipment.pieceList.Select(x => x.weight)) + " kg"
            });
            _logger.LogInformation("DHL shipment {Number} registered with {Count} piece(s)", number, shipment.pieceList.Length);
            return Task.FromResult(new createShipmentResponse1 { createShipmentResult = new CreateShipmentResponse { shipmentTrackingNumber = number } });
        }

        public Task<getLabelsResponse> getLabelsAsync(getLabelsRequest request)
        {
            CheckAuth(request.authData);
            var labels = (request.itemsToPrint ?? new ItemToPrint[0]).Select(item =>
            {
                var parcel = _store.Find("Dhl", item.shipmentId);
                if (parcel == null)
                {
                    throw new FaultException("102: unknown shipment " + item.shipmentId);
                }

                return new LabelData { labelData = Convert.ToBase64String(Labels.Pdf(new[] { parcel })) };
            }).ToArray();
            return Task.FromResult(new getLabelsResponse { getLabelsResult = labels });
        }

        /// <summary>
        /// The events the shipment has been through; each query adds the next one.
        /// </summary>
        public Task<getTrackAndTraceInfoResponse> getTrackAndTraceInfoAsync(getTrackAndTraceInfoRequest request)
        {
            CheckAuth(request.authData);
            var parcel = _store.Find("Dhl", request.shipmentId);
            if (parcel == null)
            {
                throw new FaultException("102: unknown shipment " + request.shipmentId);
            }

            // Each query here moves the parcel on by one status and returns only that single event
            // stamped with the current time, unlike DHL24, where querying does not change a
            // shipment.
            var status = _store.Advance(parcel);
            var events = new[]
            {
                new TrackAndTraceEvent { status = status, timestamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) }
            };
            return Task.FromResult(new getTrackAndTraceInfoResponse { getTrackAndTraceInfoResult = new TrackAndTraceResponse { events = events } });
        }

        private void CheckAuth(AuthData authData)
        {
            if (authData?.username != _configuration["Carriers:Dhl:Username"] || authData.password != _configuration["Carriers:Dhl:Password"])
            {
                throw new FaultException("Authorization failed: wrong username or password");
            }
        }
    }
}
