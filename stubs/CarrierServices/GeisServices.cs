// Stand-in for the Geis G-Service web service (SOAP): packaging list, additional services, pickups, shipments, labels and statuses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SoapCore;
using ZalmeMex.Logic.Commands.Courier.Geis.Client;

namespace CarrierServices
{
    /// <summary>
    /// The operations the program calls (Geis.Client.IGService). Every request carries the
    /// customer code and password in its header; a wrong one, like wrong data, is answered with an
    /// error status, code and message and the request echoed back (a pickup, which has no reply,
    /// with a fault).
    /// </summary>
    public class Geis : IGService
    {
        /// <summary>Distribution channels: 1 parcel, 2 cargo (pallets).</summary>
        private const int Parcel = 1;
        private const int Cargo = 2;

        private static readonly Dictionary<string, string> Wraps = new Dictionary<string, string>
        {
            ["EP"] = "Europaleta", ["PP"] = "Paleta jednorazowa", ["KT"] = "Karton", ["BA"] = "Bęben", ["KS"] = "Skrzynia",
        };

        /// <summary>Additional services per service ("10" parcel, "20" cargo): code, abbreviation, description, countries (null: all).</summary>
        private static readonly (string Service, string Code, string Abbreviation, string Description, string[] Countries)[] Services =
        {
            ("10", "2", "COD", "Pobranie", null),
            ("10", "20", "ADL", "Awizo doręczenia", null),
            ("10", "21", "B2C", "Doręczenie do osoby prywatnej", null),
            ("10", "22", "SAT", "Doręczenie w sobotę", new[] { "PL", "CZ", "SK" }),
            ("10", "23", "POJ", "Ubezpieczenie", null),
            ("20", "2", "COD", "Pobranie", null),
            ("20", "30", "AVI", "Awizacja telefoniczna", null),
            ("20", "31", "ADZ", "Awizo załadunku", null),
            ("20", "32", "GAR", "Gwarantowany termin doręczenia", new[] { "PL", "CZ", "SK" }),
            ("20", "33", "VM", "Wniesienie", null),
        };

        private readonly ParcelStore _store;
        private readonly IConfiguration _configuration;
        private readonly ILogger<Geis> _logger;
        private readonly Dictionary<string, int> _channels = new Dictionary<string, int>();

        public Geis(ParcelStore store, IConfiguration configuration, ILogger<Geis> logger)
        {
            _store = store;
            _configuration = configuration;
            _logger = logger;
        }

        public Task<ResponseOfWrapRequestArrayOfWrap> WrapListAsync(RequestOfWrapRequestHUsxwOXq request)
        {
            var response = new ResponseOfWrapRequestArrayOfWrap { Request = request };
            if (Refused(request.Header, out var code, out var message))
            {
                return Task.FromResult(Error(response, code, message));
            }

            response.ResponseObject = Wraps.Select(x => new Wrap { Code = x.Key, Description = x.Value }).ToList();
            return Task.FromResult(response);
        }

        public Task<ResponseOfAddServiceRequestArrayOfAddService> AddServiceListAsync(RequestOfAddServiceRequestHUsxwOXq request)
        {
            var response = new ResponseOfAddServiceRequestArrayOfAddService { Request = request };
            if (Refused(request.Header, out var code, out var message))
            {
                return Task.FromResult(Error(response, code, message));
            }

            var service = request.RequestObject?.Service;
            var country = request.RequestObject?.DeliveryCountry;
            if (Services.All(x => x.Service != service) || string.IsNullOrEmpty(country))
            {
                return Task.FromResult(Error(response, "2001", "Unknown service " + service + " or missing delivery country"));
            }

            response.ResponseObject = Services.Where(x => x.Service == service && (x.Countries == null || x.Countries.Contains(country)))
                .Select(x => new AddService { Code = x.Code, Abbreviation = x.Abbreviation, Description = x.Description }).ToList();
            return Task.FromResult(response);
        }

        /// <summary>A pickup on a working day, from a contact, of at least one item.</summary>
        public Task CreatePickUpAsync(RequestOfPickUpRequestHUsxwOXq request)
        {
            // The pickup is only checked and logged: nothing is stored and no later call can see
            // it, whereas the Geis service books a pickup when asked.
            if (Refused(request.Header, out var code, out var message))
            {
                throw new FaultException(code + " - " + message);
            }

            var pickUp = request.RequestObject;
            if (pickUp == null || (pickUp.DistributionChannel != Parcel && pickUp.DistributionChannel != Cargo) || pickUp.CountItems < 1)
            {
                throw new FaultException("3001 - Pickup needs a distribution channel and at least one item");
            }

            if (pickUp.DateFrom.DayOfWeek == DayOfWeek.Saturday || pickUp.DateFrom.DayOfWeek == DayOfWeek.Sunday || (pickUp.DateTo.HasValue && pickUp.DateTo < pickUp.DateFrom))
            {
                throw new FaultException("3002 - Pickup must start on a working day and end after it starts");
            }

            if (string.IsNullOrEmpty(pickUp.Contact?.Email) && string.IsNullOrEmpty(pickUp.Contact?.Phone))
            {
                throw new FaultException("3003 - Pickup needs a contact e-mail or phone");
            }

            _logger.LogInformation("Geis pickup of {Count} item(s) on {Date:yyyy-MM-dd HH:mm}", pickUp.CountItems, pickUp.DateFrom);
            return Task.CompletedTask;
        }

        /// <summary>
        /// A parcel shipment gets a number for its first package and one for each merged package;
        /// a cargo shipment one number for all its items.
        /// </summary>
        public Task<ResponseOfExportRequestExportResponse> InsertExportAsync(RequestOfExportRequestHUsxwOXq request)
        {
            var response = new ResponseOfExportRequestExportResponse { Request = request, Status = StatusType.Error };
            if (Refused(request.Header, out var code, out var message))
            {
                response.ErrorCode = code;
                response.ErrorMessage = message;
                return Task.FromResult(response);
            }

            var export = request.RequestObject;
            var address = export?.DeliveryAddress;
            string error = null;
            if (address == null || string.IsNullOrEmpty(address.ZipCode) || string.IsNullOrEmpty(address.City) || string.IsNullOrEmpty(address.Country))
            {
                error = "Delivery address needs a zip code, a city and a country";
            }
            else if (export.DistributionChannel == Parcel && (export.Weight <= 0 || (export.MergedPackages ?? new List<MergedItem>()).Any(x => x.Weight <= 0)))
            {
                error = "Every package of a parcel shipment needs a weight";
            }
            else if (export.DistributionChannel == Cargo && (export.ExportItems == null || export.ExportItems.Count == 0 || export.ExportItems.Any(x => x.Weight <= 0 || !Wraps.ContainsKey(x.Type ?? string.Empty))))
            {
                error = "Every cargo item needs a weight and a known wrap";
            }
            else if (export.DistributionChannel != Parcel && export.DistributionChannel != Cargo)
            {
                error = "Unknown distribution channel " + export.DistributionChannel;
            }

            if (error != null)
            {
                response.ErrorCode = "4001";
                response.ErrorMessage = error;
                return Task.FromResult(response);
            }

            var weights = export.DistributionChannel == Parcel
                ? new[] { export.Weight }.Concat((export.MergedPackages ?? new List<MergedItem>()).Select(x => x.Weight)).ToList()
                : new List<decimal> { export.ExportItems.Sum(x => x.Weight * x.CountItems) };
            var numbers = weights.Select(weight => Register(export, weight)).ToList();
            response.Status = StatusType.Success;
            response.ResponseObject = new ExportResponse { PackNumber = numbers[0], MergedPackNumbers = numbers.Skip(1).ToList() };
            _logger.LogInformation("Geis shipment {Number} registered with {Count} number(s)", numbers[0], numbers.Count);
            return Task.FromResult(response);
        }

        /// <summary>One PDF with a page for each shipment number asked for (PDF A4 or A6).</summary>
        public Task<ResponseOfLabelRequestLabelResponse> GetLabelAsync(RequestOfLabelRequestHUsxwOXq request)
        {
            var response = new ResponseOfLabelRequestLabelResponse { Request = request, Status = ResponseStatus.Error };
            if (Refused(request.Header, out var code, out var message))
            {
                return Task.FromResult(Error(response, code, message));
            }

            var label = request.RequestObject;
            if (label?.Format != 1 && label?.Format != 5)
            {
                return Task.FromResult(Error(response, "5001", "Label format " + label?.Format + " is not offered"));
            }

            var parcels = new List<Parcel>();
            foreach (var item in label.ShipmentNumbers ?? new List<LabelItem>())
            {
                var parcel = _store.Find("Geis", item.ShipmentNumber);
                int channel;
                lock (_channels)
                {
                    channel = parcel == null ? 0 : _channels[parcel.Number];
                }

                if (parcel == null || channel != label.DistributionChannel)
                {
                    return Task.FromResult(Error(response, "5002", "Unknown shipment " + item.ShipmentNumber + " in distribution channel " + label.DistributionChannel));
                }

                parcels.Add(parcel);
            }

            if (parcels.Count == 0)
            {
                return Task.FromResult(Error(response, "5003", "No shipment numbers"));
            }

            response.Status = ResponseStatus.Processed;
            response.ResponseObject = new LabelResponse { LabelData = new List<LabelData> { new LabelData { Data = Labels.Pdf(parcels) } } };
            return Task.FromResult(response);
        }

        /// <summary>The status of each shipment number; each query moves a shipment one step on.</summary>
        public Task<ResponseOfShipmentStatusRequestArrayOfShipmentStatus> ShipmentStatusAsync(RequestOfShipmentStatusRequestHUsxwOXq request)
        {
            var response = new ResponseOfShipmentStatusRequestArrayOfShipmentStatus { Request = request, Status = ResponseStatus.Error };
            if (Refused(request.Header, out var code, out var message))
            {
                return Task.FromResult(Error(response, code, message));
            }

            var statuses = new List<ShipmentStatus>();
            foreach (var number in (request.RequestObject?.ShipmentsNumbers ?? new List<ShipmentStatusItem>()).Select(x => x.ShipmentNumber).Distinct())
            {
                var parcel = _store.Find("Geis", number);
                if (parcel == null)
                {
                    return Task.FromResult(Error(response, "6001", "Unknown shipment " + number));
                }

                var name = _store.Advance(parcel);
                // Codes 10, 20, ... follow the steps of the carrier's status list; a status set by hand has code 0.
                var step = parcel.Pinned ? -1 : parcel.StatusIndex;
                statuses.Add(new ShipmentStatus { ShipmentNumber = number, StatusCode = ((step + 1) * 10).ToString(CultureInfo.InvariantCulture), StatusName = name });
            }

            response.Status = ResponseStatus.Processed;
            response.ResponseObject = statuses;
            return Task.FromResult(response);
        }

        public static void Add(IServiceCollection services) => services.AddSingleton<IGService, Geis>();

        public static void Map(IApplicationBuilder app) =>
            app.UseSoapEndpoint<IGService>("/geis/GService.svc", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);

        private string Register(ExportRequest export, decimal weight)
        {
            var parcel = _store.Add(new Parcel
            {
                Carrier = "Geis",
                Number = _store.NewNumber(14),
                Reference = export.Reference,
                Receiver = export.DeliveryAddress.Name,
                Address = export.DeliveryAddress.Street + ", " + export.DeliveryAddress.ZipCode + " " + export.DeliveryAddress.City + " " + export.DeliveryAddress.Country,
                Weight = weight.ToString("0.###", CultureInfo.InvariantCulture) + " kg"
            });
            lock (_channels)
            {
                _channels[parcel.Number] = export.DistributionChannel;
            }

            return parcel.Number;
        }

        private bool Refused(RequestHeader header, out string code, out string message)
        {
            var refused = header == null || header.CustomerCode != _configuration["Carriers:Geis:CustomerCode"] || header.Password != _configuration["Carriers:Geis:Password"];
            code = refused ? "1001" : null;
            message = refused ? "Invalid customer code or password" : null;
            return refused;
        }

        private static T Error<T>(T response, string code, string message)
        {
            ((dynamic)response).Status = ResponseStatus.Error;
            ((dynamic)response).ErrorCode = code;
            ((dynamic)response).ErrorMessage = message;
            return response;
        }
    }
}
