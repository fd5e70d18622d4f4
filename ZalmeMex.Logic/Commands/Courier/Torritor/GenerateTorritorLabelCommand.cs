/*
 * Fetches a shipping label from the Torritor integration service for one courier document and
 * returns it Base64-encoded. The handler reads endpoint, credentials, receiver and client
 * certificate through a TorritorConfigQuery. It builds a SOAP 1.1 envelope whose header carries a
 * WS-Security UsernameToken. Its body wraps a GS1 business document header and a GET_DOC_PDF
 * transport document request. HttpWebClient posts the XML text with a SOAPAction and the client
 * certificate, parses the multipart reply with MimeKit and returns the bytes of the first
 * application/octet-stream part. HTTP error statuses surface as WmsException with the response
 * text.
 */
using System;
using MediatR;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.DataModel.Courier;
using ZalmeMex.Infrastructure.DataAccess.Hibernate;
using ZalmeMex.Logic.Mediator;
using ZalmeMex.Logic.Repositories.Courier;
using ZalmeMex.ServiceInterfaces.CourierService;
using MimeKit;

namespace ZalmeMex.Logic.Commands.Courier.Torritor
{
    /// <summary>
    /// The result collection holds one Base64 string, the label bytes returned by the service.
    /// </summary>
    public class GenerateTorritorLabelCommand : UserRequest<ICollection<string>>
    {
        public GenerateTorritorLabelCommand(CourierDocument courierDocument) { CourierDocument = courierDocument; }
        public CourierDocument CourierDocument { get; set; }
    }

    public class GenerateTorritorLabelCommandHandler : IRequestHandler<GenerateTorritorLabelCommand, ICollection<string>>
    {
        private readonly UnitOfWorkFactory _factory;
        private readonly IMediator _mediator;
        private readonly CourierDocumentRepository _courierDocumentRepository;

        public GenerateTorritorLabelCommandHandler(UnitOfWorkFactory factory, IMediator mediator, CourierDocumentRepository courierDocumentRepository)
        {
            _factory = factory;
            _mediator = mediator;
            _courierDocumentRepository = courierDocumentRepository;
        }


        public async Task<ICollection<string>> Handle(GenerateTorritorLabelCommand request, CancellationToken cancellationToken)
        {

            var torritorConfigDto = await _mediator.Send(new TorritorConfigQuery(), cancellationToken);

            string xml;
            byte[] bytes;

            using (var stringWriter = new StringWriter())
            {
                // The same reference, produced from the document number by
                // NumberToTorritorReference, is sent twice. It appears as the request's entity
                // identification and as the shipment's additional identification with type code
                // refopd. DateTime.Now with format o gives local time in ISO 8601 round-trip form
                // including the offset.
                var request1 = new XElement("transportDocumentRequest",
                    new XElement("creationDateTime", DateTime.Now.ToString("o")),
                    new XElement("documentStatusCode", "ADDITIONAL_TRANSMISSION"),
                    new XElement("documentActionCode", "GET_DOC_PDF"),
                    new XElement("transportDocumentRequestIdentification", new XElement("entityIdentification", torritorConfigDto.NumberToTorritorReference(request.CourierDocument.Number))),
                    new XElement("transportDocumentInformationCode", torritorConfigDto.DocumentType.ToString()),
                    new XElement("transportDocumentObjectCode", "MTOM"),
                    new XElement("transportDocumentRequestShipment", new XElement("additionalShipmentIdentification",
                        new XAttribute("additionalShipmentIdentificationTypeCode", "refopd"),
                        torritorConfigDto.NumberToTorritorReference(request.CourierDocument.Number)))

                );
                XNamespace env = "http://schemas.xmlsoap.org/soap/envelope/";
                XNamespace stan = "http://www.unece.org/cefact/namespaces/StandardBusinessDocumentHeader";
                XNamespace wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
                XNamespace wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
                // Despite its XNamespace type, ns is used only as the value of the Password
                // element's Type attribute.
                XNamespace ns = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText";
                XNamespace tms = "urn:CDM/tmsIntegrationService/";

                // The username is used three times: as the UsernameToken's wsu:Id, as its
                // Username, and below as the sender identifier.
                var header = new XElement(env + "Header",
                    new XElement(wsse + "Security",
                        new XAttribute(XNamespace.Xmlns + "wsse", wsse),
                        new XAttribute(XNamespace.Xmlns + "wsu", wsu),
                        new XElement(wsse + "UsernameToken",
                            new XAttribute(wsu + "Id", torritorConfigDto.Username),
                            new XElement(wsse + "Username", torritorConfigDto.Username),
                            new XElement(wsse + "Password", new XAttribute("Type", ns), torritorConfigDto.Password))
                        ));

                // DateTime.Now is read again here, so this creation time can differ slightly from
                // the one in the request element.
                var header2 = new XElement(stan + "StandardBusinessDocumentHeader",
                    new XElement(stan + "HeaderVersion", "3.2"),
                    new XElement(stan + "Sender", new XElement(stan + "Identifier", torritorConfigDto.Username)),
                    new XElement(stan + "Receiver", new XElement(stan + "Identifier", torritorConfigDto.Receiver)),
                    new XElement(stan + "DocumentIdentification",
                        new XElement(stan + "Standard", "GS1"),
                        new XElement(stan + "TypeVersion", "3.2"),
                        new XElement(stan + "InstanceIdentifier", 100002),
                        new XElement(stan + "Type", "Transport_Document_Request_Message"),
                        new XElement(stan + "CreationDateAndTime", DateTime.Now.ToString("o"))
                        ));

                // The message element holds the business header followed by the request. Declaring
                // the tms and stan prefixes here makes the serializer write them for descendant
                // elements instead of generated prefixes.
                var body = new XElement(env + "Body",
                    new XElement(tms + "transportDocumentRequestMessage",
                        new XAttribute(XNamespace.Xmlns + "tms", tms),
                        new XAttribute(XNamespace.Xmlns + "stan", stan),
                        header2,
                        request1
                        ));

                // Binding soapenv on the root makes Header and Body serialize with that prefix.
                var doc = new XDocument(new XDeclaration("1.0", "UTF-8", null),
                    new XElement(env + "Envelope",
                        new XAttribute(XNamespace.Xmlns + "soapenv", env),
                        header,
                        body
                ));

                doc.Save(stringWriter);
                // doc.ToString() gives the XML text without the declaration line. That text, not
                // the StringWriter content, is what HttpWebClient parses and posts.
                xml = doc.ToString();
            }

            // The SOAPAction names the getTransportDocument operation. The X509Certificate2 is
            // built from the config's Certificate and CertificatePassword, so a wrong password
            // throws here before any request is sent.
            var httpWebClient = new HttpWebClient(torritorConfigDto.AddressApi, "urn:CDM/tmsIntegrationService/getTransportDocument", new X509Certificate2(torritorConfigDto.Certificate, torritorConfigDto.CertificatePassword));
            // SendLabel blocks the calling thread until the response arrives, even though Handle
            // is async.
            bytes = httpWebClient.SendLabel(xml);

            var list = new List<string>();
            // If SendLabel finds no binary part it returns null, and Convert.ToBase64String then
            // throws ArgumentNullException.
            list.Add(System.Convert.ToBase64String(bytes));
            return list;

        }
    }


    /// <summary>
    /// Wraps one HttpWebRequest configured in the constructor. Because an HttpWebRequest cannot be
    /// sent twice, each instance serves a single call of SendLabel or Send.
    /// </summary>
    class HttpWebClient
    {
        readonly System.Net.HttpWebRequest _webRequest;

        public HttpWebClient(string url, string action, X509Certificate2 certificate)
        {
            _webRequest = (HttpWebRequest)HttpWebRequest.Create(url);
            _webRequest.ContentType = "text/xml;charset=\"utf-8\"";
            _webRequest.Accept = "text/xml";
            _webRequest.Method = "POST";
            _webRequest.Headers.Add("SOAPAction", action);
            // The certificate is offered as the client certificate during the TLS handshake; the
            // content type and Accept header declare plain SOAP XML.
            _webRequest.ClientCertificates = new X509CertificateCollection(new []{certificate});
        }

        /// <summary>
        /// Posts the SOAP XML and returns the decoded bytes of the first application/octet-stream
        /// part of the multipart reply, or null when no such part exists.
        /// </summary>
        public byte[] SendLabel(string data)
        {
            // Main logic for parsing our incoming HttpResponse into a MimeKit entity
            MimeEntity ParseMultipartFormData(HttpWebResponse response)
            {
                // Get our stream, this is our incoming (unread) HTTP response
                return MimeKit.MimeEntity.Load(ContentType.Parse(response.ContentType),
                    response.GetResponseStream());
            }


            // Parsing first means malformed XML fails with XmlException before any connection is
            // opened.
            var xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(data);

            // The request stream has to be closed before the response is requested; the using
            // block does that.
            using (var stream = _webRequest.GetRequestStream())
            {
                xmlDocument.Save(stream);
            }

            IAsyncResult asyncResult = _webRequest.BeginGetResponse(null, null);

            // Waiting on the handle makes the call synchronous. EndGetResponse then yields the
            // response or throws, including a WebException for HTTP error statuses.
            asyncResult.AsyncWaitHandle.WaitOne();

            WebResponse response = null;
            try
            {
                response = _webRequest.EndGetResponse(asyncResult);
                var body = ParseMultipartFormData((HttpWebResponse) response);

                // Only the direct children of the multipart are searched. If the reply is not
                // multipart, the as cast gives null and OfType throws ArgumentNullException.
                foreach (var part in (body as Multipart).OfType<MimePart>())
                {
                    if (part.ContentType.MimeType == "application/octet-stream")
                    {
                        MemoryStream decodedStream = new MemoryStream();
                        // DecodeTo removes the part's Content-Transfer-Encoding, such as base64,
                        // so the returned array holds the raw file bytes.
                        part.Content.DecodeTo(decodedStream);
                        return decodedStream.ToArray();
                    }
                }
                return null;
            }
            catch (Exception e)
            {
                // HTTP error statuses are rethrown with the response text; any other exception is
                // rethrown as is.
                if (e is WebException &&
                    ((WebException)e).Status == WebExceptionStatus.ProtocolError)
                {
                    // The error body is read from the response carried by the WebException. The
                    // response variable is still null here, because EndGetResponse threw.
                    using (var stream = ((HttpWebResponse)((WebException)e).Response).GetResponseStream())
                    {
                        var result = new StreamReader(stream).ReadToEnd();
                        // The message includes the response text only.
                        throw new WmsException(String.Concat("Response: ", result));
                    }
                }
                throw;
            }
            finally
            {
                // This also runs after the return from inside the loop, so the response is closed
                // on every path where it was obtained.
                response?.Close();
            }
        }

        /// <summary>
        /// Same exchange as SendLabel but returns the raw response body as text; errors are passed
        /// on as in SendLabel.
        /// </summary>
        public string Send(string data)
        {
            var xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(data);

            using (var stream = _webRequest.GetRequestStream())
            {
                xmlDocument.Save(stream);
            }

            IAsyncResult asyncResult = _webRequest.BeginGetResponse(null, null);

            asyncResult.AsyncWaitHandle.WaitOne();

            WebResponse response = null;
            try
            {
                response = _webRequest.EndGetResponse(asyncResult);
                string result = null;
                // StreamReader reads as UTF-8 unless a byte-order mark names another encoding.
                using (var sr = new StreamReader(response.GetResponseStream()))
                {
                    result = sr.ReadToEnd();
                }

                return result;

            }
            catch (Exception e)
            {
                if (e is WebException &&
                    ((WebException)e).Status == WebExceptionStatus.ProtocolError)
                {
                    using (var stream = ((HttpWebResponse)((WebException)e).Response).GetResponseStream())
                    {
                        var result = new StreamReader(stream).ReadToEnd();
                        throw new WmsException(String.Concat("Response: ", result));
                    }
                }
                throw;
            }
            finally
            {
                response?.Close();
            }
        }


    }
}
