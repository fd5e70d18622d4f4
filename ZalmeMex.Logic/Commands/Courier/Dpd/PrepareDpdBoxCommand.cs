/*
 * Registers a courier document's packages with the DPD package service and writes the returned
 * waybills and package id back to the document. The DPD config comes from DpdConfigQuery before
 * the unit of work opens: it supplies the credentials and sender fid, while the sender address is
 * read from named database settings. One package is built with a parcel for each local package and
 * sent to generatePackagesNumbersV1Async. A reply with invalid fields is turned into an error, and
 * otherwise its parcels are matched back to local packages by reference. The packages and the
 * document are updated, the unit of work is completed, and the client is closed; the stored DpdId
 * is what GenerateDpdLabelCommand checks before it requests a label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using System.Globalization;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Resources;
using ZalmeMex.Logic.DpdService;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Dpd
{
    /// <summary>
    /// The request only carries the document to register; it returns Unit because the whole effect
    /// is the changes saved to that document and its packages.
    /// </summary>
    public class PrepareDpdBoxCommand : UserRequest<MediatR.Unit>
    {
        public PrepareDpdBoxCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }

        public CourierDocument CourierDocument { get; set; }
    }
    public class PrepareDpdBoxCommandHandler : IRequestHandler<PrepareDpdBoxCommand, MediatR.Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        /// <summary>
        /// Each sender address field is a separate named setting, so building the sender makes
        /// seven lookups through this repository.
        /// </summary>
        private readonly DbSettingRepository _dbSettingRepository;
        public PrepareDpdBoxCommandHandler(UnitOfWorkFactory factory, IMediator mediator, DbSettingRepository dbSettingRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _dbSettingRepository = dbSettingRepository;
        }

        public async Task<MediatR.Unit> Handle(PrepareDpdBoxCommand request, CancellationToken cancellationToken)
        {
            // When no DPD config is saved, DpdConfigQuery returns an empty DTO, so this call does
            // not fail on a missing config.
            var config = await _mediator.Send(new DpdConfigQuery(), cancellationToken);
            using (var worker = _factory.Create())
            {
                var document = request.CourierDocument;
                if (document == null)
                {
                    throw new WmsException(ErrorMessages.DocumentWithNumber0DoesNotExist, request.CourierDocument.Number);
                }

                // The receiver fields below are all read from ShippingAddress, so it must exist
                // before the package is built.
                if (document.ShippingAddress == null)
                {
                    throw new WmsException(ErrorMessages.NoDeliveryAddress);
                }

                // The client endpoint is taken from the same config object that supplies the
                // credentials.
                var client = Client.GetDpdClient(config);
                // masterFid comes from the config, and the sender's fid below comes from the
                // separate Fid setting.
                var authData = new DpdService.authDataV1
                {
                    masterFidSpecified = true,
                    masterFid = config.MasterFid,
                    login = config.User,
                    password = config.Password
                };

                // Fid from the config is used as the sender's fid, separate from the masterFid in
                // authData.
                var FID = config.Fid;
                // Both postal codes have spaces and hyphens removed, so "00-950" becomes "00950".
                // ref1 joins the document number and the first shipping document number with a
                // space. With no shipping documents the second part is null, so the result ends
                // with the space, e.g. "ABC ".
                var package = new packageOpenUMLFeV1
                {
                    payerType = payerTypeEnumOpenUMLFeV1.SENDER,
                    payerTypeSpecified = true,
                    thirdPartyFIDSpecified = true,
                    //sender address
                    sender = new packageAddressOpenUMLFeV1
                    {
                        address = (await _dbSettingRepository.FindByNameAsync(DbSettingEnum.DpdShippingAddressStreet)).Value,
                        city = (await _dbSettingRepository.FindByNameAsync(DbSettingEnum.DpdShippingAddressCity)).Value,
                        company = (await _dbSettingRepository.FindByNameAsync(DbSettingEnum.DpdShippingAddressName)).Value,
                        countryCode = "PL",
                        email = (await _dbSettingRepository.FindByNameAsync(DbSettingEnum.DpdShippingAddressEmail)).Value,
                        fidSpecified = true,
                        fid = FID,
                        name = (await _dbSettingRepository.FindByNameAsync(DbSettingEnum.DpdShippingAddressContactPerson)).Value,
                        phone = (await _dbSettingRepository.FindByNameAsync(DbSettingEnum.DpdShippingAddressPhoneNumber)).Value,
                        postalCode = (await _dbSettingRepository.FindByNameAsync(DbSettingEnum.DpdShippingAddressPostalCode)).Value
                            .Replace(" ", "")
                            .Replace("-", "")
                    },
                    //receiver address
                    receiver = new packageAddressOpenUMLFeV1
                    {
                        address = document.ShippingAddress.Street,
                        city = document.ShippingAddress.City,
                        company = document.ShippingAddress.Name,
                        countryCode = document.ShippingAddress.Country.IsoAlfaReference,
                        email = document.ShippingAddress.Email,
                        name = document.ShippingAddress.ContactPerson,
                        phone = document.ShippingAddress.PhoneNumber,
                        postalCode = document.ShippingAddress.PostalCode
                            .Replace(" ", "")
                            .Replace("-", "")
                    },
                    ref1 = document.Number + " " + document.ShippingDocuments?.FirstOrDefault()?.Number
                };

                // Cash on delivery is always sent in PLN, formatted with invariant culture and two
                // decimals, so 125.5 becomes "125.50"; with "#.00" a value below one loses its
                // leading zero, e.g. 0.5 becomes ".50".
                if (document.Cod)
                {
                    package.services = new servicesOpenUMLFeV2
                    {
                        cod = new serviceCODOpenUMLFeV1 { amount = document.CodValue.ToString("#.00", CultureInfo.InvariantCulture), currency = serviceCurrencyEnum.PLN, currencySpecified = true }
                    };
                }

                // Each local package becomes one parcel with the same reference, so the parcels in
                // the reply can be matched back to local packages. Every parcel gets the
                // document's Comment as its content.
                var parcels = new List<parcelOpenUMLFeV1>();
                foreach (var courierPackage in document.Packages)
                {
                    // Reference is sent both as reference and as customerData1, because the reply
                    // is matched back to local packages by reference.
                    parcels.Add(new parcelOpenUMLFeV1 { reference = courierPackage.Reference, weight = courierPackage.Weight.ToString(), customerData1 = courierPackage.Reference, content = document.Comment});
                }

                package.parcels = parcels.ToArray();
                // Declared outside the try so the reply is still in scope for the checks that
                // follow.
                packagesGenerationResponseV1 documentGenerationResponse;
                try
                {
                    // With IGNORE_ERRORS the call can succeed while the package still carries
                    // invalidFields, so the check below is needed.
                    var res = await client.generatePackagesNumbersV1Async(new[] { package }, pkgNumsGenerationPolicyV1.IGNORE_ERRORS, authData);
                    documentGenerationResponse = res.@return;
                }
                catch (Exception ex)
                {
                    // Any exception from the call is wrapped in a single message that points to
                    // the connection, addresses and weights, with the original message appended.
                    throw new WmsException(ErrorMessages.ErrorWhilePreparingTheShipmentOnTheService + ". " + 
                        ErrorMessages.CheckTheConnectionAddressAndWeightOfPackages + ". " + ErrorMessages.ContentError + " " + ex.Message);
                }

                // Only one package is sent, so only the first entry of the reply is inspected.
                if (documentGenerationResponse.packages[0].invalidFields != null && documentGenerationResponse.packages[0].invalidFields.Length > 0)
                {
                    // Every invalidFields info is appended after a fixed prefix, each followed by
                    // a space, so all reported problems appear in one exception.
                    string error = string.Empty;
                    error +="Błąd DPD: ";
                    foreach (var invalidFieldPGRV1 in documentGenerationResponse.packages[0].invalidFields)
                        error = error + invalidFieldPGRV1.info + " ";
                    throw new WmsException(error);
                }

                // Collects the waybills of the matched parcels in the order the reply lists them.
                string trackingNumbers = string.Empty;
                foreach (var parcelPgrv1 in documentGenerationResponse.packages[0].parcels)
                {
                    // Packages with duplicate references all match the first one, so later
                    // duplicates get no tracking number; parcels with unknown references are
                    // skipped.
                    var item = document.Packages.FirstOrDefault(x => x.Reference == parcelPgrv1.reference);
                    if (item != null)
                    {
                        item.TrackingNumber = parcelPgrv1.waybill;
                        // TrackingNumbers holds the waybills joined with spaces, with a trailing
                        // space.
                        trackingNumbers = trackingNumbers + parcelPgrv1.waybill  +" ";
                        // Each matched package is updated as soon as it gets its tracking number,
                        // in the same unit of work as the document.
                        await worker.Session.UpdateAsync(item, cancellationToken);
                    }
                }
                // Only the waybills of parcels that matched a local package are stored here.
                document.TrackingNumbers = trackingNumbers;
                // Storing the packageId here is what later allows label generation.
                document.DpdId = documentGenerationResponse.packages[0].packageId;
                // The document is updated after all its packages, so it is saved with its
                // TrackingNumbers and DpdId in one commit.
                await worker.Session.UpdateAsync(document, cancellationToken);

                // The unit of work is completed before the client is closed.
                worker.Complete();
                await client.CloseAsync();
            }
            return new Unit();
        }
    }
}
