// Stand-in for the DPD Poland web services: the package service (numbers and labels, SOAP) and the info service (events, SOAP).
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using ZalmeMex.Logic.Commands.Courier.Dpd;
using ZalmeMex.Logic.DpdService;

namespace CarrierServices
{
    /// <summary>
    /// The package operations the program calls (DpdService.DPDPackageObjServices).
    /// </summary>
    [ServiceContract(Namespace = "http://dpdservices.dpd.com.pl/")]
    public interface IDpdPackages
    {
        [OperationContract(Action = "http://dpdservices.dpd.com.pl//generatePackagesNumbersV1", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<generatePackagesNumbersV1Response> generatePackagesNumbersV1Async(packageOpenUMLFeV1[] arg0, pkgNumsGenerationPolicyV1 arg1, ZalmeMex.Logic.DpdService.authDataV1 arg2);

        [OperationContract(Action = "http://dpdservices.dpd.com.pl//generateSpedLabelsV1", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<generateSpedLabelsV1Response> generateSpedLabelsV1Async(dpdServicesParamsV1 arg0, outputDocFormatDSPEnumV1 arg1, outputDocPageFormatDSPEnumV1 arg2, ZalmeMex.Logic.DpdService.authDataV1 arg3);
    }

    /// <summary>
    /// The event operation the program calls (DPDInfoServicesObjEvents).
    /// </summary>
    [ServiceContract(Namespace = "http://events.dpdinfoservices.dpd.com.pl/")]
    public interface IDpdEvents
    {
        [OperationContract(Action = "http://events.dpdinfoservices.dpd.com.pl//getEventsForWaybillV1", ReplyAction = "*")]
        [XmlSerializerFormat(SupportFaults = true)]
        Task<getEventsForWaybillV1Response> getEventsForWaybillV1Async(getEventsForWaybillV1Request request);
    }

    public class DpdPackages : IDpdPackages
    {
        private readonly ParcelStore _store;
        private readonly IConfiguration _configuration;
        private readonly ILogger<DpdPackages> _logger;
        private static long _lastPackageId = DateTime.UtcNow.Ticks / TimeSpan.TicksPerSecond % 10000000;

        public DpdPackages(ParcelStore store, IConfiguration configuration, ILogger<DpdPackages> logger)
        {
            _store = store;
            _configuration = configuration;
            _logger = logger;
        }

        /// <summary>
        /// Gives each package an id and each parcel a waybill. A package that misses receiver
        /// data gets invalid fields instead (IGNORE_ERRORS: the call itself succeeds).
        /// </summary>
        public Task<generatePackagesNumbersV1Response> generatePackagesNumbersV1Async(packageOpenUMLFeV1[] arg0, pkgNumsGenerationPolicyV1 arg1, ZalmeMex.Logic.DpdService.authDataV1 arg2)
        {
            // The generation policy in arg1 is never read, so every package with missing receiver
            // data or no parcels comes back with invalid fields while the others are still
            // numbered, whatever policy is sent; the DPD service applies the policy it is given
            // instead.
            CheckAuth(arg2.login, arg2.password, arg2.masterFidSpecified ? arg2.masterFid : (int?)null);
            var packages = new List<packagePGRV1>();
            foreach (var package in arg0 ?? new packageOpenUMLFeV1[0])
            {
                var invalid = new List<invalidFieldPGRV1>();
                if (string.IsNullOrEmpty(package.receiver?.postalCode))
                {
                    invalid.Add(new invalidFieldPGRV1 { info = "receiver.postalCode: value required" });
                }

                if (string.IsNullOrEmpty(package.receiver?.city))
                {
                    invalid.Add(new invalidFieldPGRV1 { info = "receiver.city: value required" });
                }

                if (package.parcels == null || package.parcels.Length == 0)
                {
                    invalid.Add(new invalidFieldPGRV1 { info = "parcels: at least one parcel required" });
                }

                if (invalid.Count > 0)
                {
                    packages.Add(new packagePGRV1 { invalidFields = invalid.ToArray(), parcels = new parcelPGRV1[0] });
                    continue;
                }

                var packageId = System.Threading.Interlocked.Increment(ref _lastPackageId);
                var parcels = new List<parcelPGRV1>();
                foreach (var parcel in package.parcels)
                {
                    var waybill = "0000" + _store.NewNumber(10) + "U";
                    _store.Add(new Parcel
                    {
                        Carrier = "Dpd",
                        Number = waybill,
                        ShipmentId = packageId.ToString(),
                        Reference = parcel.reference,
                        Receiver = package.receiver.company ?? package.receiver.name,
                        Address = package.receiver.address + ", " + package.receiver.postalCode + " " + package.receiver.city + " " + package.receiver.countryCode,
                        Weight = parcel.weight + " kg"
                    });
                    parcels.Add(new parcelPGRV1 { reference = parcel.reference, waybill = waybill });
                }

                _logger.LogInformation("DPD package {Id} registered with {Count} parcel(s)", packageId, parcels.Count);
                packages.Add(new packagePGRV1 { packageId = packageId, parcels = parcels.ToArray() });
            }

            return Task.FromResult(new generatePackagesNumbersV1Response { @return = new packagesGenerationResponseV1 { packages = packages.ToArray() } });
        }

        /// <summary>
        /// One PDF with a label page for every parcel of the packages asked for.
        /// </summary>
        public Task<generateSpedLabelsV1Response> generateSpedLabelsV1Async(dpdServicesParamsV1 arg0, outputDocFormatDSPEnumV1 arg1, outputDocPageFormatDSPEnumV1 arg2, ZalmeMex.Logic.DpdService.authDataV1 arg3)
        {
            // The document format in arg1 and the page format in arg2 are ignored, and the answer
            // is always whatever Labels.Pdf builds; the DPD service returns its labels in the
            // format and page layout that were asked for.
            CheckAuth(arg3.login, arg3.password, arg3.masterFidSpecified ? arg3.masterFid : (int?)null);
            var parcels = new List<Parcel>();
            foreach (var package in arg0?.session?.packages ?? new packageDSPV1[0])
            {
                var found = _store.Shipment("Dpd", package.packageId.ToString());
                if (found.Count == 0)
                {
                    throw new FaultException("DISALLOWED_PACKAGE_ID: unknown package " + package.packageId);
                }

                parcels.AddRange(found);
            }

            return Task.FromResult(new generateSpedLabelsV1Response { @return = new documentGenerationResponseV1 { documentData = Labels.Pdf(parcels) } });
        }

        private void CheckAuth(string login, string password, int? masterFid)
        {
            if (login != _configuration["Carriers:Dpd:Login"] || password != _configuration["Carriers:Dpd:Password"]
                || (masterFid.HasValue && masterFid.Value != _configuration.GetValue<int>("Carriers:Dpd:MasterFid")))
            {
                throw new FaultException("Authorization failed");
            }
        }
    }

    public class DpdEvents : IDpdEvents
    {
        private readonly ParcelStore _store;
        private readonly IConfiguration _configuration;

        public DpdEvents(ParcelStore store, IConfiguration configuration)
        {
            _store = store;
            _configuration = configuration;
        }

        /// <summary>
        /// The last event of the waybill; an unknown waybill has no events.
        /// </summary>
        public Task<getEventsForWaybillV1Response> getEventsForWaybillV1Async(getEventsForWaybillV1Request request)
        {
            if (request.authDataV1?.login != _configuration["Carriers:Dpd:Login"] || request.authDataV1.password != _configuration["Carriers:Dpd:Password"])
            {
                throw new FaultException("Authorization failed");
            }

            var parcel = _store.Find("Dpd", request.waybill);
            var response = new customerEventsResponseV1 { confirmId = Guid.NewGuid().ToString("N") };
            if (parcel != null)
            {
                response.eventsList = new[] { new customerEventV1 { description = _store.Advance(parcel) } };
            }

            return Task.FromResult(new getEventsForWaybillV1Response { @return = response });
        }
    }
}
