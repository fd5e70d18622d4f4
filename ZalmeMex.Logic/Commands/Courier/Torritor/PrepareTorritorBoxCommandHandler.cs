/*
 * Handles a PrepareTorritorBoxCommand by building a SOAP transport-instruction message for a
 * courier document, posting it to the Torritor endpoint and storing the tracking number that comes
 * back. Handle first gets the Torritor configuration through the mediator and rejects a document
 * that already has tracking numbers. Inside one unit of work it reads the sender details from
 * database settings and builds the envelope with LINQ to XML: a WS-Security header, a standard
 * business document header, and the transport instruction with parties, services, per-package
 * units and totals. After the response is deserialised, a second unit of work reloads the document
 * and writes the number to it and to every package; any response other than DEALT_WITH throws
 * instead, and nothing is saved.
 */
using MediatR;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.Serialization;
using ZalmeMex.Common.Enums.Material;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Common.Settings;
using ZalmeMex.DataModel;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Logic.Repositories.Settings;
using ZalmeMex.Logic.TorritorTest;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.CourierService;

namespace ZalmeMex.Logic.Commands.Courier.Torritor

{
    /// <summary>
    /// Holds no per-call state; all data passes through Handle's local variables and the injected
    /// repositories.
    /// </summary>
    public class PrepareTorritorBoxCommandHandler : IRequestHandler<PrepareTorritorBoxCommand, Unit>
    {
        /// <summary>
        /// Creates the two units of work: one spans the settings lookups while the XML is built,
        /// the other spans the tracking-number save.
        /// </summary>
        private readonly UnitOfWorkFactory _factory;
        /// <summary>
        /// Used only to send TorritorConfigQuery.
        /// </summary>
        private readonly IMediator _mediator;
        /// <summary>
        /// Reloads and updates the courier document after the courier has answered.
        /// </summary>
        private readonly CourierDocumentRepository _courierDocumentRepository;
        /// <summary>
        /// Supplies every shipper value and the sender postal code; the Value of each setting
        /// returned by FindByName is read directly.
        /// </summary>
        private readonly DbSettingRepository _dbSettingRepository;

        /// <summary>
        /// The dependencies are only stored here; no work happens until Handle.
        /// </summary>
        public PrepareTorritorBoxCommandHandler(
            UnitOfWorkFactory factory,
            IMediator mediator,
            CourierDocumentRepository courierDocumentRepository,
            DbSettingRepository dbSettingRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _courierDocumentRepository = courierDocumentRepository;
            _dbSettingRepository = dbSettingRepository;
        }

        /// <summary>
        /// Returns Unit once the tracking number is saved. Every failure surfaces as an exception,
        /// including WmsException for an already-sent document, a missing COD currency or a
        /// rejected instruction.
        /// </summary>
        public async Task<Unit> Handle(PrepareTorritorBoxCommand request, CancellationToken cancellationToken)
        {
            // The configuration supplies the credentials, endpoint, certificate, country, file
            // type and the number-to-reference mapping used throughout. It is fetched before the
            // guard, so an already-sent document still triggers this query.
            var conf = await _mediator.Send(new TorritorConfigQuery(), cancellationToken);
            // A non-null TrackingNumbers marks the document as already sent; only null passes, so
            // even an empty string is rejected.
            if (request.CourierDocument.TrackingNumbers != null)
            {
                throw new WmsException(ErrorMessages.OrderHasAlreadyBeenSent);
            }

            string xmlString;
            // This unit of work spans only the settings lookups made while the XML is built.
            using (var worker = _factory.Create())
            {
                // Spaces and hyphens are stripped so the stored setting can be written in either
                // form; for example "00 950" and "00-950" both become "00950".
                var postalCode = _dbSettingRepository.FindByName(DbSettingEnum.TorritorSenderPostalCode).Value
                    .Replace(" ", "").Replace("-", "");
                switch (conf.ShippingCountryCode)
                {
                    case "PL":
                        // For PL the hyphen is put back after the second character, so "00950"
                        // becomes "00-950". Other countries keep the stripped form, and a value
                        // shorter than two characters makes Insert throw.
                        postalCode = postalCode.Insert(2, "-");
                        break;
                }

                // wsuOasisNS is used only as the value of the password Type attribute, not as an
                // element namespace. wsuOasisNS2 holds the same URI as TmsNS and is declared with
                // the tms prefix on the envelope.
                XNamespace SoapNS = "http://schemas.xmlsoap.org/soap/envelope/";
                XNamespace TmsNS = "urn:CDM/tmsIntegrationService/";
                XNamespace ShNS = "http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader";
                XNamespace wsseNS = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
                XNamespace wsuNS =
                    "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
                XNamespace wsuOasisNS =
                    "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText";
                XNamespace wsuOasisNS2 = "urn:CDM/tmsIntegrationService/";
                // The receiver party is built from the document's shipping address. The address Id
                // is sent as the searchname identification and the country as its IsoAlfaReference
                // code.
                var reciver = new XElement("receiver",
                    new XElement("additionalPartyIdentification",
                        new XAttribute("additionalPartyIdentificationTypeCode", "searchname"),
                        request.CourierDocument.ShippingAddress.Id),
                    new XElement("address",
                        new XElement("city", request.CourierDocument.ShippingAddress.City),
                        new XElement("countryCode", request.CourierDocument.ShippingAddress.Country.IsoAlfaReference),
                        new XElement("name", request.CourierDocument.ShippingAddress.Name),
                        new XElement("postalCode", request.CourierDocument.ShippingAddress.PostalCode),
                        new XElement("streetAddressOne", request.CourierDocument.ShippingAddress.Street)),
                    new XElement("contact",
                        new XElement("contactTypeCode", "BJ"),
                        new XElement("personName", request.CourierDocument.ShippingAddress.ContactPerson)
                    )
                );

                // Contact channels are added only when a value is present, phone before email, so
                // the contact element ends with zero, one or two channels. The same phone and
                // email are also written as CPU and EML notes on the shipment; a null there leaves
                // a note element with only its attributes.
                if (request.CourierDocument.ShippingAddress.PhoneNumber != null)
                {
                    reciver.Element("contact").Add(new XElement("communicationChannel",
                        new XElement("communicationChannelCode", "TELEPHONE"),
                        new XElement("communicationValue", request.CourierDocument.ShippingAddress.PhoneNumber)));
                }

                if (request.CourierDocument.ShippingAddress.Email != null)
                {
                    reciver.Element("contact").Add(new XElement("communicationChannel",
                        new XElement("communicationChannelCode", "EMAIL"),
                        new XElement("communicationValue", request.CourierDocument.ShippingAddress.Email)));
                }

                // The sender's address comes from database settings rather than the document. The
                // postal code is the one normalised above, and the country comes from the Torritor
                // configuration.
                var shipper = new XElement("shipper",
                    new XElement("additionalPartyIdentification",
                        new XAttribute("additionalPartyIdentificationTypeCode", "searchname"),
                        conf.PickupAddressReference),
                    new XElement("address",
                        new XElement("city", _dbSettingRepository.FindByName(DbSettingEnum.TorritorSenderCity).Value),
                        new XElement("countryCode", conf.ShippingCountryCode),
                        new XElement("name", _dbSettingRepository.FindByName(DbSettingEnum.TorritorSenderName).Value),
                        new XElement("postalCode", postalCode),
                        new XElement("streetAddressOne",
                            _dbSettingRepository.FindByName(DbSettingEnum.TorritorSenderStreet).Value)),
                    new XElement("contact",
                        new XElement("contactTypeCode", "BJ"),
                        new XElement("personName", _dbSettingRepository.FindByName(DbSettingEnum.TorritorSenderFirstName).Value)
                    )
                );
                // The shipper adds email before phone, the reverse of the receiver's order. Each
                // setting is looked up again inside its block.
                if (_dbSettingRepository.FindByName(DbSettingEnum.TorritorSenderEmail).Value != null)
                {
                    shipper.Element("contact").Add(new XElement("communicationChannel",
                        new XElement("communicationChannelCode", "EMAIL"),
                        new XElement("communicationValue",
                            _dbSettingRepository.FindByName(DbSettingEnum.TorritorSenderEmail).Value)));
                }

                if (_dbSettingRepository.FindByName(DbSettingEnum.TorritorSenderPhoneNumber).Value != null)
                {
                    shipper.Element("contact").Add(new XElement("communicationChannel",
                        new XElement("communicationChannelCode", "TELEPHONE"),
                        new XElement("communicationValue",
                            _dbSettingRepository.FindByName(DbSettingEnum.TorritorSenderPhoneNumber).Value)));
                }


                // The XElement copy constructor makes deep copies, taken after the contact
                // channels were added, so shipTo and shipFrom carry the same content as receiver
                // and shipper. Renaming the copies leaves the names of the originals unchanged.
                var copyReceiver = new XElement(reciver);
                var copyShipper = new XElement(shipper);
                copyReceiver.Name = ("shipTo");
                copyShipper.Name = ("shipFrom");

                // The UsernameToken carries the configured username and password, and the Password
                // Type attribute is set to the profile URI held in wsuOasisNS.
                var header = new XElement(SoapNS + "Header",
                    new XElement(wsseNS + "Security",
                        new XAttribute(XNamespace.Xmlns + "wsse", wsseNS),
                        new XAttribute(XNamespace.Xmlns + "wsu", wsuNS),
                        new XElement(wsseNS + "UsernameToken",
                            new XAttribute(wsuNS + "Id", conf.Username),
                            new XElement(wsseNS + "Username", conf.Username),
                            new XElement(wsseNS + "Password",
                                new XAttribute("Type", wsuOasisNS),
                                conf.Password)
                        )
                    )
                );
                // Sender and receiver identifiers come from configuration, and the creation time
                // is local time in the round-trip "o" format. Only the fileType and department
                // scopes vary with configuration; the other values are fixed.
                XElement documentHeader = new XElement(ShNS + "StandardBusinessDocumentHeader",
                    new XElement(ShNS + "HeaderVersion", 1),
                    new XElement(ShNS + "Sender",
                        new XElement(ShNS + "Identifier",
                            conf.Username //neutral customer reference
                        )
                    ),
                    new XElement(ShNS + "Receiver",
                        new XElement(ShNS + "Identifier",
                            conf.Receiver // receiver
                        )
                    ),
                    new XElement(ShNS + "DocumentIdentification",
                        new XElement(ShNS + "Standard", "GS1"),
                        new XElement(ShNS + "TypeVersion", "3.2"),
                        new XElement(ShNS + "InstanceIdentifier", 100002),
                        new XElement(ShNS + "Type", "Transport Instruction"),
                        new XElement(ShNS + "CreationDateAndTime", DateTime.Now.ToString("o"))
                    ),
                    new XElement(ShNS + "BusinessScope",
                        new XElement(ShNS + "Scope",
                            new XElement(ShNS + "Type", "EDIcustomerNumber"),
                            new XElement(ShNS + "InstanceIdentifier", "EDI_CUSTOMER_NUMBER") //Torritor EDI customer
                        ),
                        new XElement(ShNS + "Scope",
                            new XElement(ShNS + "Type", "fileType"),
                            new XElement(ShNS + "InstanceIdentifier", conf.FileType.ToString())
                        ),
                        new XElement(ShNS + "Scope",
                            new XElement(ShNS + "Type", "department"),
                            new XElement(ShNS + "InstanceIdentifier", conf.Department)
                        ),
                        new XElement(ShNS + "Scope",
                            new XElement(ShNS + "Type", "application"),
                            new XElement(ShNS + "InstanceIdentifier", "INT")
                        )
                    )
                );
                // Stays null when the document has no cash on delivery. LINQ to XML skips null
                // content, so the terms element then simply lacks this service.
                XElement copyCodElement = null;
                if (request.CourierDocument.Cod)
                {
                    // A COD document without a currency is rejected before anything is sent; its
                    // Symbol becomes the currencyCode attribute.
                    var currencyCode = request.CourierDocument.CodCurrency;
                    if (currencyCode == null)
                    {
                        throw new WmsException("Pobranie nie wybrano waluty");
                    }

                    // With "F2" and the invariant culture, the amount has two decimals, a dot as
                    // the decimal mark and no thousands separator. For example, 1234.5
                    // is written as "1234.50".
                    copyCodElement = new XElement("logisticService",
                        new XElement("logisticServiceRequirementCode", "COD"),
                        new XElement(
                            "cashOnDeliveryAmount",
                            new XAttribute("currencyCode", currencyCode.Symbol),
                            request.CourierDocument.CodValue.ToString("F2", CultureInfo.InvariantCulture)));
                }

                // Delivery terms are written only for the RecordTL file type; otherwise the null
                // is skipped when the shipment is built.
                XElement copyIncotermsElement = null;
                if (conf.FileType == FileType.RecordTL)
                {
                    copyIncotermsElement = new XElement("deliveryTerms",
                        new XElement("incotermsCode", conf.Incoterms.ToString())
                    );
                }


                // These units are inserted as a list into the shipment item, and LINQ to XML adds
                // each element as a child. The shipment item also sums width times height times
                // length over all packages as totalGrossVolume; for example 0.5 by 0.4 by 0.3
                // gives "0.06".
                var entityIdentificationList = new List<XElement>();
                // One logisticUnit is written per package. Weight is in kilograms, formatted "F2"
                // like the total; dimensions are in metres, formatted "N2".
                foreach (var package in request.CourierDocument.Packages)
                {
                    // Under the invariant culture, N2 adds a thousands separator, so a dimension
                    // of 1234.5 is written "1,234.50". The F2 weight never has a separator.
                    entityIdentificationList.Add(
                        new XElement("logisticUnit",
                            new XElement("grossWeight",
                                new XAttribute("measurementUnitCode", "KGM"),
                                package.Weight.ToString("F2",
                                    CultureInfo.InvariantCulture)),
                            new XElement("dimension",
                                new XElement("depth",
                                    new XAttribute("measurementUnitCode", "MTR"),
                                    package.Length.ToString("N2",
                                        CultureInfo.InvariantCulture)),
                                new XElement("height",
                                    new XAttribute("measurementUnitCode", "MTR"),
                                    package.Height.ToString("N2",
                                        CultureInfo.InvariantCulture)),
                                new XElement("width",
                                    new XAttribute("measurementUnitCode", "MTR"),
                                    package.Width.ToString("N2",
                                        CultureInfo.InvariantCulture))
                            )
                        ));
                }

                // The totals follow the type of the first package only. An empty package list
                // makes First throw InvalidOperationException here, after the per-package loop has
                // added nothing.
                var copyEntityList = new List<XElement>();
                // Set by all three branches and read again in the cargo characteristics, where it
                // is divided by 2.4 for the metre-unit totalLoadingLength; for example 2.88
                // becomes "1.20".
                decimal totalLoadingLength = 0;
                // AVPAL120 and EPAL use unit code "ep" and a loading length of 0.96 per package.
                // The value written divides that by 0.96 again, so it equals the package count;
                // for example 3 packages give 2.88, written "3.00".
                if (request.CourierDocument.Packages.First().PackageType == PackageType.AVPAL120 ||
                    request.CourierDocument.Packages.First().PackageType == PackageType.EPAL)
                {
                    copyEntityList.Add(new XElement("totalPackageQuantity",
                        new XAttribute("measurementUnitCode", "ep"),
                        request.CourierDocument.Packages.Count));
                    copyEntityList.Add(new XElement("totalItemQuantity",
                        new XAttribute("measurementUnitCode", "ep"),
                        request.CourierDocument.Packages.Count));

                    totalLoadingLength = 0.96M * request.CourierDocument.Packages.Count;
                    copyEntityList.Add(
                        new XElement("totalLoadingLength",
                            new XAttribute("measurementUnitCode", "PP"),
                            (totalLoadingLength / 0.96M).ToString("N2", CultureInfo.InvariantCulture)));
                }
                else if (request.CourierDocument.Packages.First().PackageType == PackageType.Pallet)
                {
                    // Pallet uses unit code "pa". Its length is each package's PalettePlaces, with
                    // null counted as 0, times 0.96, summed over all packages; for example places
                    // 2 and 1 give 2.88, written "3.00".
                    copyEntityList.Add(new XElement("totalPackageQuantity",
                        new XAttribute("measurementUnitCode", "pa"),
                        request.CourierDocument.Packages.Count));
                    copyEntityList.Add(new XElement("totalItemQuantity",
                        new XAttribute("measurementUnitCode", "pa"),
                        request.CourierDocument.Packages.Count));

                    totalLoadingLength = request.CourierDocument.Packages.Sum(x => x.PalettePlaces.GetValueOrDefault() *
                        0.96M);
                    // When no package has palette places, the sum of width times length is used
                    // instead. For example, two 1.2 by 0.8 packages give 1.92, written "2.00"
                    // after division by 0.96.
                    if (totalLoadingLength == 0)
                        totalLoadingLength = request.CourierDocument.Packages.Sum(x => x.Width * x.Length);

                    copyEntityList.Add(
                        new XElement("totalLoadingLength",
                            new XAttribute("measurementUnitCode", "PP"),
                            (totalLoadingLength / 0.96M).ToString("N2", CultureInfo.InvariantCulture)));
                }
                else
                {
                    // Every other package type uses unit code "cl" with the same palette-place sum
                    // and the same width-times-length fallback as the Pallet branch.
                    copyEntityList.Add(new XElement("totalPackageQuantity",
                        new XAttribute("measurementUnitCode", "cl"),
                        request.CourierDocument.Packages.Count));
                    copyEntityList.Add(new XElement("totalItemQuantity",
                        new XAttribute("measurementUnitCode", "cl"),
                        request.CourierDocument.Packages.Count));

                    totalLoadingLength = request.CourierDocument.Packages.Sum(x => x.PalettePlaces.GetValueOrDefault() *
                        0.96M);
                    if (totalLoadingLength == 0)
                        totalLoadingLength = request.CourierDocument.Packages.Sum(x => x.Width * x.Length);

                    copyEntityList.Add(
                        new XElement("totalLoadingLength",
                            new XAttribute("measurementUnitCode", "PP"),
                            (totalLoadingLength / 0.96M).ToString("N2", CultureInfo.InvariantCulture)));
                }

                // AdditionalServices is a comma-separated list, and each trimmed entry becomes one
                // service code. For example "A, B" yields A and B, while the empty entry in "A,,B"
                // yields an empty code element. The services follow the COD service inside the
                // terms element.
                var services = new List<XElement>();
                if (!string.IsNullOrEmpty(request.CourierDocument.AdditionalServices))
                {
                    var splitAdditionalServices = request.CourierDocument.AdditionalServices.Split(',');
                    foreach (var serviceName in splitAdditionalServices)
                    {
                        services.Add(
                            new XElement("logisticService",
                                new XElement("logisticServiceRequirementCode",
                                    new XAttribute("logisticServiceTypeCode", "service"),
                                    serviceName.Trim())
                            )
                        );
                    }
                }

                // The document number is mapped through NumberToTorritorReference. The same reference
                // is used as the instruction id, as refopd, and as both customerRef and MKRINTRef.
                var transportInstruction = new XElement("transportInstruction",
                    new XElement("creationDateTime", DateTime.Now.ToString("o")),
                    new XElement("documentStatusCode", "ORIGINAL"),
                    new XElement("documentActionCode", "ADD"),
                    new XElement("transportInstructionIdentification",
                        new XElement("entityIdentification", conf.NumberToTorritorReference(request.CourierDocument.Number))),
                    new XElement("transportInstructionFunction", "SHIPMENT"),
                    new XElement("logisticServicesSeller"),
                    new XElement("logisticServicesBuyer",
                        new XElement("additionalPartyIdentification",
                            new XAttribute("additionalPartyIdentificationTypeCode", "searchname"),
                            conf.Username)),
                    new XElement("transportInstructionShipment",
                        new XElement("additionalShipmentIdentification",
                            new XAttribute("additionalShipmentIdentificationTypeCode", "refopd"),
                            conf.NumberToTorritorReference(request.CourierDocument.Number)),
                        new XElement("note",
                            new XAttribute("languageCode", "PL"),
                            new XAttribute("noteTypeCode", "CPU"),
                            request.CourierDocument?.ShippingAddress?.PhoneNumber),
                        new XElement("note",
                            new XAttribute("languageCode", "PL"),
                            new XAttribute("noteTypeCode", "EML"),
                            request.CourierDocument?.ShippingAddress?.Email),
                        reciver,
                        shipper,
                        copyReceiver,
                        copyShipper,
                        new XElement("transportInstructionTerms",
                            new XElement("transportServiceCategoryType", "30"),
                            new XElement("logisticService",
                                new XElement("logisticServiceRequirementCode",
                                    new XAttribute("logisticServiceTypeCode", "parameters"),
                                    "ForPlanning")),
                            new XElement("logisticService",
                                new XElement("logisticServiceRequirementCode",
                                    new XAttribute("logisticServiceTypeCode", "productType"),
                                    "PROD02")),
                            copyCodElement,
                            services),
                    copyIncotermsElement,
                    new XElement("transportReference",
                        new XElement("entityIdentification", conf.NumberToTorritorReference(request.CourierDocument.Number)),
                        new XElement("transportReferenceTypeCode", "customerRef")), // n. zamówienia
                    new XElement("transportReference",
                        new XElement("entityIdentification", conf.NumberToTorritorReference(request.CourierDocument.Number)),
                        new XElement("transportReferenceTypeCode", "MKRINTRef")), // n. faktury
                    new XElement("transportReference",
                        new XElement("entityIdentification", conf.Username),
                        new XElement("transportReferenceTypeCode", "invoiceRef")), //klient 
                    new XElement("transportInstructionShipmentItem",
                        new XElement("lineItemNumber", request.CourierDocument.Packages.Count), // here: ilość paczek
                        entityIdentificationList,
                        new XElement("transportCargoCharacteristics",
                            new XElement("cargoTypeCode", 12), // 12 Logistic unit, 13 Consolidation
                            new XElement("cargoTypeDescription",
                                new XAttribute("languageCode", "PL"),
                                conf.DescriptionGoods),
                            new XElement("totalGrossVolume",
                                new XAttribute("measurementUnitCode", "MTQ"),
                                request.CourierDocument.Packages.Sum(x => x.Width * x.Height * x.Length).ToString("N2",
                                    CultureInfo.InvariantCulture)
                            ),
                            new XElement("totalGrossWeight",
                                new XAttribute("measurementUnitCode", "KGM"),
                                request.CourierDocument.Packages.Sum(x => x.Weight).ToString("F2",
                                    CultureInfo.InvariantCulture)
                            ),
                            copyEntityList,
                            new XElement("totalLoadingLength",
                                new XAttribute("measurementUnitCode", "MTR"),
                                (totalLoadingLength / 2.4M).ToString("N2",
                                    CultureInfo.InvariantCulture)))
                    )
                    )
                );

                // The message element declares the ns2, sh and ns3 prefixes. It holds the business
                // document header followed by the transport instruction; the envelope then adds
                // the soapenv and tms prefixes around the header and body.
                var body = new XElement(SoapNS + "Body",
                    new XElement(TmsNS + "transportInstructionMessage",
                        new XAttribute(XNamespace.Xmlns + "ns2", TmsNS),
                        new XAttribute(XNamespace.Xmlns + "sh", ShNS),
                        new XAttribute(XNamespace.Xmlns + "ns3", "Auth"),
                        documentHeader,
                        transportInstruction)
                );
                var doc =
                    new XDocument(
                        new XDeclaration("1.0", "UTF-8", null),
                        new XElement(SoapNS + "Envelope",
                            new XAttribute(XNamespace.Xmlns + "soapenv", SoapNS),
                            new XAttribute(XNamespace.Xmlns + "tms", wsuOasisNS2),
                            header,
                            body)
                    );
                var stringwriter = new System.IO.StringWriter();
                doc.Save(stringwriter);
                // The string sent is taken from ToString on the document, and the unit of work
                // ends right after it, so the HTTP exchange below runs outside it.
                xmlString = doc.ToString();
            }

            // The client gets the configured endpoint, the importTransportInstruction SOAP action,
            // and a client certificate loaded from the configured certificate data and password.
            HttpWebClient client = new HttpWebClient(conf.AddressApi, "urn:CDM/tmsIntegrationService/importTransportInstruction",
                new X509Certificate2(conf.Certificate, conf.CertificatePassword));
            string output = client.Send(xmlString);

            // The response is parsed and the first descendant named transportInstructionResponse
            // in no namespace is taken; First throws if there is none. Its XML is then
            // deserialised with the root name overridden to match.
            XDocument responseDoc = XDocument.Parse(output);
            XmlSerializer ser = new XmlSerializer(typeof(TransportInstructionResponseType),
                new XmlRootAttribute("transportInstructionResponse"));
            StringReader sr = new StringReader(responseDoc.Descendants("transportInstructionResponse").First().ToString());
            var result = (TransportInstructionResponseType)ser.Deserialize(sr);
            string number;
            // Only DEALT_WITH counts as success. The number is the value of the first shipment's
            // identification typed "dosvlg", or null when none has that type, and that null is
            // then stored as the tracking number.
            if (result.responseType == TransportInstructionResponseTypeEnumerationType.DEALT_WITH)
            {
                number = result.transportInstructionShipment[0].additionalShipmentIdentification
                    .FirstOrDefault(x => x.additionalShipmentIdentificationTypeCode == "dosvlg")?.Value;
            }
            else
            {
                Console.WriteLine("Err OK");
                // Every note on the first shipment is joined with newlines into the exception
                // message, and the document is left unchanged.
                var desc500Types = result.transportInstructionShipment[0].note.Select(x => x.Value).ToArray();
                throw new WmsException(String.Join("\n", desc500Types));
            }



            using (var worker = _factory.Create())
            {
                // A fresh unit of work reloads the document by Id rather than writing to the
                // instance carried by the request.
                var courierDocument = await _courierDocumentRepository.FindByIdAsync(request.CourierDocument.Id);

                courierDocument.TrackingNumbers = number;
                // Every package gets the same number, since only one number is read from the
                // response. Each package is saved through the session before the document update.
                foreach (var package in courierDocument.Packages)
                {
                    package.TrackingNumber = number;
                    await worker.Session.SaveAsync(package, cancellationToken);
                }

                // Complete is called only after the packages and the document have been saved; an
                // exception before it skips Complete.
                await _courierDocumentRepository.UpdateAsync(courierDocument, cancellationToken);
                worker.Complete();
            }

            return Unit.Value;
        }
    }
}
