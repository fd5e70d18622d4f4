/*
 * Books a Geis pickup and registers a shipment export for a courier document, then stores the
 * returned tracking numbers on that document. Handle reads the Geis configuration through the
 * mediator, rejects documents that already carry tracking numbers, and deserializes the document's
 * own Geis settings. The pickup date comes from a 9:59 cutoff followed by a skip over weekend and
 * holiday days. Private helpers build the address, contact, service, merged-package and cargo-item
 * parts of the export request. Only after a successful export is the document reloaded in its own
 * unit of work and given the returned numbers.
 */
using MediatR;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Helpers;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Commands.Courier.Geis.Client;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Geis
{
    public class
        PrepareGeisBoxCommandHandler : IRequestHandler<PrepareGeisBoxCommand>
    {
        /// <summary>
        /// Used only to fetch the Geis configuration before any other step.
        /// </summary>
        private readonly IMediator _mediator;
        /// <summary>
        /// Opens the read session for the Cargo weight query and the write session that saves
        /// tracking numbers.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        private readonly CourierDocumentRepository _courierDocumentRepository;

        public PrepareGeisBoxCommandHandler(IMediator mediator, UnitOfWorkFactory factory,
            CourierDocumentRepository courierDocumentRepository)
        {
            _mediator = mediator;
            _factory = factory;
            _courierDocumentRepository = courierDocumentRepository;
        }

        /// <summary>
        /// Order matters: the pickup is requested before the export, so a failed export still
        /// leaves the pickup call already made, and tracking numbers are written only once the
        /// export status is Success.
        /// </summary>
        public async Task<Unit> Handle(PrepareGeisBoxCommand request, CancellationToken cancellationToken)
        {
            var config = await _mediator.Send(new GeisConfigQuery(), cancellationToken);

            // Any non-null value, even an empty string, counts as already sent and aborts before
            // any Geis call.
            if (request.CourierDocument.TrackingNumbers != null)
            {
                throw new WmsException(ErrorMessages.OrderHasAlreadyBeenSent);
            }

            var geisDocumentConfig = JsonConvert.DeserializeObject<GeisDocumentConfigDto>(request.CourierDocument.CustomSettingJson);
            
            // Fallback value for TotalWeight; for Parcel it is never replaced, and Parcel sends 0
            // as TotalWeight anyway.
            var averagePackageInDay = (decimal)10;

            if (geisDocumentConfig.Service == GeisService.Cargo)
            {
                using (var session = _factory.Create(true, true))
                {
                    // Takes Geis documents added in the last seven days that have a non-empty
                    // tracking string, grouped by their exact DateAdded value.
                    var result = session.Session.Query<CourierDocument>()
                        .Where(x => x.DateAdded >= DateTime.Today.AddDays(-7) && x.CourierType == ZalmeMex.Common.Enums.Courier.CourierTypeEnum.Geis)
                        .Where(x => x.TrackingNumbers != null && x.TrackingNumbers != "")
                        .GroupBy(x => x.DateAdded).ToList()
                        .ToDictionary(x => x.Key, x => x.ToList()).ToList();

                    // Sums package weights per group, drops groups with a total of 0 or less, and
                    // averages the rest; for example totals 120, 0 and 80 give (120 + 80) / 2 =
                    // 100.
                    averagePackageInDay = result.Count == 0
                        ? 10
                        : result
                            .Select(x => new KeyValuePair<DateTime, decimal>(x.Key, x.Value.Sum(y => y.Packages.Sum(z => z.Weight))))
                            .Where(x => x.Value > 0).Select(x => x.Value).DefaultIfEmpty().Average();

                    // DefaultIfEmpty makes the average 0 when no group had a positive total, and
                    // that case falls back to 10 here.
                    averagePackageInDay = averagePackageInDay == 0 ? 10 : averagePackageInDay;
                }
            }

            // Before 09:59 the pickup starts now, for example 09:30 today; later it starts at
            // midnight tomorrow, for example 10:15 gives tomorrow 00:00.
            var dateTime = DateTime.Now.TimeOfDay < new TimeSpan(9, 59, 00) ? DateTime.Now : DateTime.Today.AddDays(1);
            // Moves the start forward past weekend and holiday days, keeping its time of day.
            var pickupDate = FirstWorkDayTo(dateTime);

            var geisClient = new GServiceClient(GServiceClient.EndpointConfiguration.BasicHttpBinding_IGService, config.ServiceUrl);

            var requestHeader = new RequestHeader
            {
                Language = config.LanguageCommunication,
                CustomerCode = config.CustomerCode,
                Password = config.Password
            };

            // The pickup window runs from pickupDate to that day's date plus the configured
            // PickupTimeTo; CountItems is the package count whatever the service.
            await geisClient.CreatePickUpAsync(new RequestOfPickUpRequestHUsxwOXq
            {
                Header = requestHeader,
                RequestObject = new PickUpRequest
                {
                    DistributionChannel = (int)geisDocumentConfig.Service,
                    DateFrom = pickupDate,
                    DateTo = pickupDate.Date + config.PickupTimeTo,
                    CountItems = request.CourierDocument.Packages.Count,
                    TotalWeight = geisDocumentConfig.Service == GeisService.Cargo ? averagePackageInDay : 0,
                    Contact = new Client.Contact
                    {
                        Email = config.EmailCommunication,
                        Phone = config.PhoneNumberCommunication
                    }
                }
            });

            // Parcel exports carry the first package's weight and list the other packages as
            // merged items when there is more than one; Cargo exports carry weight 0 and one
            // export item per package instead.
            var exportRequest = new ExportRequest
            {
                DeliveryAddress = ShippingAddress(request.CourierDocument),
                DistributionChannel = (int)geisDocumentConfig.Service,
                DeliveryContact = DeliveryContact(request.CourierDocument, request.CourierDocument.ShippingAddress.Country.PhonePrefix),
                ExportServices = AdditionalService(request.CourierDocument, geisDocumentConfig, config),
                PartnerNumber = request.CourierDocument.Number,
                NoteDriver = request.CourierDocument.Comment,
                Reference = request.CourierDocument.Number,
                PickUpDate = pickupDate,
                MergedShipment = request.CourierDocument.Packages.Count > 1 && geisDocumentConfig.Service == GeisService.Parcel,
                MergedPackages = (request.CourierDocument.Packages.Count > 1 && geisDocumentConfig.Service == GeisService.Parcel)
                    ? MergedPackedParceList(request.CourierDocument) : null,
                Weight = geisDocumentConfig.Service == GeisService.Parcel ? request.CourierDocument.Packages.First().Weight : 0,
                ExportItems = geisDocumentConfig.Service == GeisService.Cargo
                    ? ExportPackedCargoList(request.CourierDocument, geisDocumentConfig)
                    : null
            };

            var exportResponse = await geisClient.InsertExportAsync(new RequestOfExportRequestHUsxwOXq
            {
                Header = requestHeader,
                RequestObject = exportRequest
            });

            // The error text joins the error code, the message and the serialized request object,
            // so the rejected payload is visible in the exception.
            if (exportResponse.Status != StatusType.Success)
            {
                throw new WmsException(exportResponse.ErrorCode + " - " + exportResponse.ErrorMessage + "\n" + JsonConvert.SerializeObject(exportResponse.Request.RequestObject));
            }

            using (var ss = _factory.Create(false, true))
            {
                // The document is reloaded by id inside the write session so the tracking changes
                // go to a tracked instance instead of the request's copy.
                var dok = await _courierDocumentRepository.FindByIdAsync(request.CourierDocument.Id);

                if (geisDocumentConfig.Service == GeisService.Parcel)
                {
                    // Indexes the reloaded document's packages by the request's package positions,
                    // so both collections must share count and order.
                    for (var i = 0; i < request.CourierDocument.Packages.Count; i++)
                    {
                        // The first package gets the main PackNumber; package i gets
                        // MergedPackNumbers[i - 1], so that list needs at least Count - 1 entries.
                        if (i == 0)
                            dok.Packages.ElementAt(i).TrackingNumber = exportResponse.ResponseObject.PackNumber;
                        else
                            dok.Packages.ElementAt(i).TrackingNumber =
                                exportResponse.ResponseObject.MergedPackNumbers[i - 1];
                    }

                    // For example PackNumber P1 with merged P2 and P3 gives "P1 P2 P3"; with no
                    // merged numbers the result is "P1 " with a trailing space.
                    dok.TrackingNumbers = exportResponse.ResponseObject.PackNumber + " " + string.Join(" ", exportResponse.ResponseObject.MergedPackNumbers);
                }

                if (geisDocumentConfig.Service == GeisService.Cargo)
                {
                    // Cargo uses one pack number for the whole shipment, so every package gets the
                    // same value.
                    for (var i = 0; i < request.CourierDocument.Packages.Count; i++)
                    {
                        dok.Packages.ElementAt(i).TrackingNumber = exportResponse.ResponseObject.PackNumber;
                    }

                    dok.TrackingNumbers = exportResponse.ResponseObject.PackNumber;
                }

                await _courierDocumentRepository.UpdateAsync(dok, cancellationToken);
                // Complete is called only after the update succeeds; an exception before it leaves
                // the unit of work uncompleted.
                ss.Complete();
            }

            return Unit.Value;
        }

        /// <summary>
        /// Strips spaces and hyphens, then keeps numbers that start with '+' or '/' and prefixes
        /// all others; for example "600 123-456" with prefix "+48" becomes "+48600123456".
        /// </summary>
        private string CheckAndEditPhoneNumber(string phoneNumber, string prefixNumber)
        {
            var s = phoneNumber.Replace(" ", "").Replace("-", "");

            return Regex.IsMatch(s, "^[/+]") ? s : prefixNumber + s;
        }

        private static DateTime FirstWorkDayTo(DateTime dateTime)
        {
            var start = dateTime;

            // The loop ends on the first day that passes both IsWeekend and IsPolishHoliday; a
            // Saturday start goes to Monday, or further if Monday is a holiday.
            while (start.IsWeekend() || start.IsPolishHoliday())
            {
                start = start.AddDays(1);
            }

            return start;
        }

        /// <summary>
        /// Maps the document's shipping address onto the Geis address, using the country's
        /// IsoAlfaReference as the country code.
        /// </summary>
        private static Client.Address ShippingAddress(CourierDocument document) =>
            new Client.Address
            {
                Name = document.ShippingAddress.Name,
                Street = document.ShippingAddress.Street,
                City = document.ShippingAddress.City,
                ZipCode = document.ShippingAddress.PostalCode,
                Country = document.ShippingAddress.Country.IsoAlfaReference,
            };

        /// <summary>
        /// The prefix is the shipping country's PhonePrefix, passed in by Handle.
        /// </summary>
        private Client.Contact DeliveryContact(CourierDocument document, string prefixNumber) =>
            new Client.Contact
            {
                Email = document.ShippingAddress.Email,
                Phone = CheckAndEditPhoneNumber(document.ShippingAddress.PhoneNumber, prefixNumber)
            };

        /// <summary>
        /// Returns null instead of an empty list when neither cash on delivery nor any configured
        /// additional service applies.
        /// </summary>
        private static List<ExportService> AdditionalService(CourierDocument document, GeisDocumentConfigDto geisDocumentConfig,
            GeisConfigDto config)
        {
            // COD currencies outside this list are still sent as Parameter_2, but Parameter_4 gets
            // "UND".
            var availableCurrencies = new List<string> { "CZK", "EUR", "CHF", "USD", "PLN", "HUF" };
            var result = new List<ExportService>();

            // Cash on delivery is sent as service code "2" with the amount formatted to two
            // decimals in invariant culture, for example 1234.5 becomes "1234.50".
            if (document.Cod)
                result.Add(new ExportService
                {
                    Code = "2",
                    Parameter_1 = document.CodValue.ToString("F2", CultureInfo.InvariantCulture),
                    Parameter_2 = document.CodCurrency.Symbol,
                    Parameter_4 = availableCurrencies.Contains(document.CodCurrency.Symbol) ? document.CodCurrency.Symbol : "UND"
                });

            // Each setting entry is split on '-', entries with fewer than three parts are skipped,
            // part 0 becomes the service code and part 1 picks the branch; for example "10-ADL-x"
            // gives code "10" handled as ADL.
            foreach (var x in geisDocumentConfig.AdditionalService.Select(x => x.Split('-')).Where(x => x.Length > 2)
                .Select(x => new KeyValuePair<string, string>(x[0], x[1])))
            {
                switch (x.Value)
                {
                    // ADL, ADZ, AOZ, APZ, B2C and GAR all send the configured email, or the
                    // configured phone number when the email is null or empty.
                    case "ADL":
                        result.Add(new ExportService
                        {
                            Code = x.Key,
                            Parameter_1 = !string.IsNullOrEmpty(config.EmailCommunication)
                                ? config.EmailCommunication
                                : config.PhoneNumberCommunication,
                        });
                        break;
                    case "ADZ":
                        result.Add(new ExportService
                        {
                            Code = x.Key,
                            Parameter_1 = !string.IsNullOrEmpty(config.EmailCommunication)
                                ? config.EmailCommunication
                                : config.PhoneNumberCommunication
                        });
                        break;
                    case "AOZ":
                        result.Add(new ExportService
                        {
                            Code = x.Key,
                            Parameter_1 = !string.IsNullOrEmpty(config.EmailCommunication)
                                ? config.EmailCommunication
                                : config.PhoneNumberCommunication
                        });
                        break;
                    case "APZ":
                        result.Add(new ExportService
                        {
                            Code = x.Key,
                            Parameter_1 = !string.IsNullOrEmpty(config.EmailCommunication)
                                ? config.EmailCommunication
                                : config.PhoneNumberCommunication
                        });
                        break;
                    case "B2C":
                        result.Add(new ExportService
                        {
                            Code = x.Key,
                            Parameter_1 = !string.IsNullOrEmpty(config.EmailCommunication)
                                ? config.EmailCommunication
                                : config.PhoneNumberCommunication
                        });
                        break;
                    // AVI and SAT always send the configured phone number, even when an email is
                    // set.
                    case "AVI":
                        result.Add(new ExportService
                        {
                            Code = x.Key,
                            Parameter_1 = config.PhoneNumberCommunication
                        });
                        break;
                    case "SAT":
                        result.Add(new ExportService
                        {
                            Code = x.Key,
                            Parameter_1 = config.PhoneNumberCommunication
                        });
                        break;
                    case "GAR":
                        result.Add(new ExportService
                        {
                            Code = x.Key,
                            Parameter_1 = !string.IsNullOrEmpty(config.EmailCommunication)
                                ? config.EmailCommunication
                                : config.PhoneNumberCommunication
                        });
                        break;
                    // Unknown keys are still sent, with the code only and no parameter.
                    default:
                        result.Add(new ExportService
                        {
                            Code = x.Key,
                        });
                        break;
                }
            }

            return result.Count > 0 ? result : null;
        }

        /// <summary>
        /// Builds merged items for every package after the first, because the first package's
        /// weight already goes into the export's own Weight field.
        /// </summary>
        private static List<MergedItem> MergedPackedParceList(CourierDocument document)
        {
            var result = new List<MergedItem>();

            foreach (var package in document.Packages)
            {
                // Skips any package that compares equal to the first package, not just by
                // position.
                if (package == document.Packages.First())
                    continue;

                // Every merged item reuses the document number as its partner number.
                result.Add(new MergedItem
                {
                    PartnerNumber = document.Number,
                    Weight = package.Weight
                });
            }

            return result;
        }

        /// <summary>
        /// Creates one export item per package with a count of 1 and the wrap type from the
        /// document settings.
        /// </summary>
        private static List<ExportItem> ExportPackedCargoList(CourierDocument document, GeisDocumentConfigDto geisDocumentConfig)
        {
            var result = new List<ExportItem>();

            foreach (var package in document.Packages)
            {
                // Volume is width times height times length in the package's own numeric type, for
                // example 2 × 3 × 4 gives 24; the single dimensions are converted to double.
                result.Add(new ExportItem
                {
                    CountItems = 1,
                    Reference = package.Reference,
                    Type = geisDocumentConfig.Wrap,
                    Weight = package.Weight,
                    Volume = package.Width * package.Height * package.Length,
                    Height = Convert.ToDouble(package.Height),
                    Width = Convert.ToDouble(package.Width),
                    Length = Convert.ToDouble(package.Length)
                });
            }

            return result;
        }
    }
}
