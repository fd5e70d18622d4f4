/*
 * Asks the Torritor service for one courier document's transport status and stores the result on
 * that document. The handler first gets the Torritor settings through the mediator. It then builds
 * a SOAP envelope holding a WS-Security username token, a standard business document header and a
 * transportStatusRequest, and sends it over HTTP with a client certificate from those settings.
 * From the response it extracts the transportStatusNotification element and deserializes it. Only
 * then does it open a write unit of work that reloads the document by id and saves the newest
 * status code.
 */
using MediatR;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using System.Threading.Tasks;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.Logic.TorritorTest;
using ZalmeMex.ServiceInterfaces.CourierService;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;
using System.Threading;

namespace ZalmeMex.Logic.Commands.Courier.Torritor
{
    /// <summary>
    /// The document's Number is turned into the Torritor reference for the request, and its Id is
    /// used to reload it before saving.
    /// </summary>
    public class UpdateTorritorPackageStatusCommand : UserRequest<Unit>
    {
        public UpdateTorritorPackageStatusCommand(CourierDocument courierDocument)
        {
            CourierDocument = courierDocument;
        }

        public CourierDocument CourierDocument { get; set; }
    }

    public class UpdateTorritorPackageStatusCommandHandler : IRequestHandler<UpdateTorritorPackageStatusCommand, Unit>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly CourierDocumentRepository _courierDocumentRepository;
        public UpdateTorritorPackageStatusCommandHandler(UnitOfWorkFactory factory, IMediator mediator, CourierDocumentRepository courierDocumentRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _courierDocumentRepository = courierDocumentRepository;
        }

        public async Task<Unit> Handle(UpdateTorritorPackageStatusCommand request, CancellationToken cancellationToken)
        {
            // The query handler opens its own read-only unit of work. If no settings were ever
            // saved, the default DTO's empty fields flow into the envelope and the HTTP call
            // below.
            var torritorConfig = await _mediator.Send(new TorritorConfigQuery(), cancellationToken);

            string xml;
            using (var writer = new System.IO.StringWriter())
            {
                // This element and its children carry no namespace. The reference from
                // NumberToTorritorReference appears twice: as entityIdentification and as the
                // "refopd" additionalShipmentIdentification. creationDateTime uses the "o"
                // round-trip format of local time, which includes the offset.
                var transportStatusRequest = new XElement("transportStatusRequest",
                    new XElement("creationDateTime", System.DateTime.Now.ToString("o")),
                    new XElement("documentStatusCode", "ADDITIONAL_TRANSMISSION"),
                    new XElement("transportStatusRequestIdentification",
                        new XElement("entityIdentification", torritorConfig.NumberToTorritorReference(request.CourierDocument.Number))
                        ),
                    new XElement("transportStatusInformationCode", "STATUS_ONLY"),
                    new XElement("transportStatusObjectCode", "SHIPMENT"),
                    new XElement("transportStatusRequestShipment",
                        new XElement("additionalShipmentIdentification", new XAttribute("additionalShipmentIdentificationTypeCode", "refopd"),
                            torritorConfig.NumberToTorritorReference(request.CourierDocument.Number)))
                );

                // Nazwy przestrzeni nazw
                XNamespace soapenv = "http://schemas.xmlsoap.org/soap/envelope/";
                XNamespace sh = "http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader";
                XNamespace wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
                XNamespace wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
                // Although held as an XNamespace, this value is only used as the Password
                // element's Type attribute, where it is written as its URI text.
                XNamespace type = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText";
                // Only the transportStatusRequestMessage wrapper uses ns2. Declaring the ns2 and
                // sh prefixes on Body makes the serialized message use those prefixes, not
                // generated ones.
                XNamespace ns2 = "urn:CDM/tmsIntegrationService/";


                // Tworzenie elementu Header
                XElement header = new XElement(soapenv + "Header",
                    new XElement(wsse + "Security",
                        new XAttribute(XNamespace.Xmlns + "wsse", wsse),
                        new XAttribute(XNamespace.Xmlns + "wsu", wsu),
                        new XElement(wsse + "UsernameToken",
                            new XAttribute(wsu + "Id", torritorConfig.Username),
                            new XElement(wsse + "Username", torritorConfig.Username),
                            new XElement(wsse + "Password",
                                new XAttribute("Type", type),
                                torritorConfig.Password
                            )
                        )
                    )
                );

                // Tworzenie elementu StandardBusinessDocumentHeader
                XElement standardBusinessDocumentHeader = new XElement(sh + "StandardBusinessDocumentHeader",
                    new XElement(sh + "HeaderVersion", "1"),
                    new XElement(sh + "Sender",
                        new XElement(sh + "Identifier", torritorConfig.Username)
                    ),
                    new XElement(sh + "Receiver",
                        new XElement(sh + "Identifier", torritorConfig.Receiver)
                    ),
                    new XElement(sh + "DocumentIdentification",
                        new XElement(sh + "Standard", "GS1"),
                        new XElement(sh + "TypeVersion", "3.2"),
                        new XElement(sh + "InstanceIdentifier", 100002),
                        new XElement(sh + "Type", "Transport_Status_Request_Message"),
                        new XElement(sh + "CreationDateAndTime", System.DateTime.Now.ToString("o"))
                    ),
                    new XElement(sh + "BusinessScope",
                        new XElement(sh + "Scope",
                            new XElement(sh + "Type", "EDIcustomerNumber"),
                            new XElement(sh + "InstanceIdentifier", "90000050")
                        )
                    )
                );

                // Tworzenie elementu Body
                XElement body = new XElement(soapenv + "Body",
                    new XAttribute(XNamespace.Xmlns + "ns2", ns2),
                    new XAttribute(XNamespace.Xmlns + "sh", sh),
                    new XElement(ns2 + "transportStatusRequestMessage",
                        standardBusinessDocumentHeader,
                        transportStatusRequest
                    )
                );

                // Tworzenie dokumentu XML
                XDocument xmlDocument = new XDocument(
                    new XDeclaration("1.0", "UTF-8", null),
                    new XElement(soapenv + "Envelope", new XAttribute(XNamespace.Xmlns + "soapenv", soapenv),
                        header,
                        body
                    )
                );

                xmlDocument.Save(writer);
                // The text that is sent comes from ToString, which indents the output and leaves
                // out the XDeclaration.
                xml = xmlDocument.ToString();
            }

            // The endpoint, the SOAP action string and the client certificate all come from the
            // settings. Building X509Certificate2 throws if the certificate data or its password
            // cannot be loaded.
            var service = new HttpWebClient(torritorConfig.AddressApi, "urn:CDM/tmsIntegrationService/transportStatusRequest", new X509Certificate2(torritorConfig.Certificate, torritorConfig.CertificatePassword));
            // The response text returned here is parsed as a whole document, so a reply that is
            // not well-formed XML makes XDocument.Parse throw.
            var doc = service.Send(xml);

            XDocument xml2 = XDocument.Parse(doc);
            // The root attribute lets the serializer take an element named
            // transportStatusNotification as its root, because that element is cut out of the SOAP
            // response below.
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(TransportStatusNotificationType), new System.Xml.Serialization.XmlRootAttribute("transportStatusNotification"));

            // Descendants with a plain name matches only elements without a namespace. First
            // throws if the response has no such element, so nothing is saved in that case.
            var xml3 = xml2.Descendants("transportStatusNotification").First().ToString();
            System.IO.StringReader stream = new System.IO.StringReader(xml3);
            // The extracted subtree is read through a StringReader, so the serializer sees
            // transportStatusNotification as the document root.
            var data = (TransportStatusNotificationType)serializer.Deserialize(stream);

            // Database work starts only after the remote call and the parsing succeed. Any
            // exception above leaves the stored document unchanged.
            using (var worker = _factory.Create())
            {
                // The document is reloaded by id inside this unit of work rather than reusing the
                // instance carried by the command.
                var courierDocument = await _courierDocumentRepository.FindByIdAsync(request.CourierDocument.Id);
                // Only the first shipment of the notification is read. If that array is null or
                // empty, this line throws before anything is written.
                var statuses = data.transportStatusNotificationShipment[0].transportStatus;
                // Takes the status with the latest timestamp and its first condition code; with no
                // status or no code the document is left without a status.
                courierDocument.Statuses = statuses?.OrderByDescending(x=> x.transportStatusDateTime).FirstOrDefault()?.transportStatusConditionCode?.FirstOrDefault()?.Value;                                
                
                // Statuses is overwritten even when it resolved to null, so an empty reply clears
                // any earlier value.
                await _courierDocumentRepository.UpdateAsync(courierDocument, cancellationToken);

                // Complete runs only after UpdateAsync returns.
                worker.Complete();

                return Unit.Value;
            }            
        }        
    }
}
