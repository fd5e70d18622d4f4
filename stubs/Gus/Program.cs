// Stand-in for the GUS REGON registry search service (BIR, /wsBIR/UslugaBIRzewnPubl.svc), which cannot be
// reached here: the operations the desktop client's GusHelper calls (Zaloguj, DaneSzukaj by NIP,
// DanePobierzPelnyRaport, Wyloguj), as SOAP 1.2 with WS-Addressing in MTOM over HTTPS, answered from the
// companies of companies.json. Zaloguj gives a session id only for the configured user key (Key); a search
// or report whose "sid" HTTP header names no open session, and a wrong key, are refused with a SOAP fault.
// A NIP or report the data does not hold gives an empty string, as the client expects. The HTTPS
// certificate (localhost.pem in CertificateDirectory) is for the host name localhost; Mono trusts it once
// it is in its store (cert-sync --user localhost.pem).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;

namespace Gus
{
    public static class Program
    {
        private const string Operations = "http://CIS/BIR/PUBL/2014/07";
        private static readonly XNamespace Soap = "http://www.w3.org/2003/05/soap-envelope";
        private static readonly XNamespace Addressing = "http://www.w3.org/2005/08/addressing";
        private static readonly XNamespace Bir = Operations;
        private static readonly XNamespace Contract = Operations + "/DataContract";
        private static readonly ConcurrentDictionary<string, DateTime> Sessions = new ConcurrentDictionary<string, DateTime>();

        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            var configuration = builder.Configuration;
            var key = configuration.GetValue("Key", "YOUR_GUS_API_KEY");
            var certificate = Certificate(configuration.GetValue("CertificateDirectory", Path.Combine(Path.GetTempPath(), "zalmemex-gus")));
            builder.WebHost.ConfigureKestrel(options => options.Listen(IPAddress.Loopback, configuration.GetValue("Https:Port", 48390), listen => listen.UseHttps(certificate)));
            var companies = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "companies.json")))["Companies"].Deserialize<List<Company>>();
            var app = builder.Build();

            app.MapPost("/wsBIR/UslugaBIRzewnPubl.svc", async (HttpRequest request) =>
            {
                var envelope = XElement.Parse(SoapPart(await new StreamReader(request.Body, Encoding.UTF8).ReadToEndAsync(), request.ContentType));
                var messageId = (string)envelope.Element(Soap + "Header")?.Element(Addressing + "MessageID");
                var call = envelope.Element(Soap + "Body").Elements().First();
                var signedIn = Sessions.ContainsKey(request.Headers["sid"].ToString());
                switch (call.Name.LocalName)
                {
                    case "Zaloguj":
                        if ((string)call.Element(Bir + "pKluczUzytkownika") != key)
                            return Fault(messageId, "Nieprawidłowy klucz użytkownika");
                        var sessionId = Guid.NewGuid().ToString("N").Substring(0, 20);
                        Sessions[sessionId] = DateTime.Now;
                        return Reply(call.Name.LocalName, messageId, sessionId);
                    case "Wyloguj":
                        return Reply(call.Name.LocalName, messageId, Sessions.TryRemove((string)call.Element(Bir + "pIdentyfikatorSesji") ?? "", out _) ? "true" : "false");
                    case "DaneSzukaj" when signedIn:
                        var nip = (string)call.Element(Bir + "pParametryWyszukiwania")?.Element(Contract + "Nip");
                        return Reply(call.Name.LocalName, messageId, Search(companies.FirstOrDefault(c => c.Nip == nip)));
                    case "DanePobierzPelnyRaport" when signedIn:
                        var regon = (string)call.Element(Bir + "pRegon");
                        return Reply(call.Name.LocalName, messageId, Report(companies.FirstOrDefault(c => c.Regon == regon), (string)call.Element(Bir + "pNazwaRaportu")));
                    case "DaneSzukaj":
                    case "DanePobierzPelnyRaport":
                        return Fault(messageId, "Brak sesji: nagłówek sid nie wskazuje otwartej sesji");
                    default:
                        return Fault(messageId, "Nieobsługiwana operacja " + call.Name.LocalName);
                }
            });

            app.Run();
        }

        /// <summary>The search result: one record of the unit found, or empty when no unit has the NIP.</summary>
        private static string Search(Company company) => company == null ? "" : new XElement("root", new XElement("dane",
            new XElement("Regon", company.Regon), new XElement("Nazwa", company.Nazwa),
            new XElement("Miejscowosc", company.Miejscowosc), new XElement("KodPocztowy", company.KodPocztowy))).ToString();

        /// <summary>
        /// The full report of a unit: the legal-person report (praw_ fields) for type P, the CEIDG natural-person
        /// report (fiz_ fields) for type F; any other report or unit gives an empty string.
        /// </summary>
        private static string Report(Company company, string reportName)
        {
            var prefix = company?.Typ == "P" && reportName == "PublDaneRaportPrawna" ? "praw_"
                : company?.Typ == "F" && reportName == "PublDaneRaportDzialalnoscFizycznejCeidg" ? "fiz_" : null;
            if (prefix == null)
                return "";
            return new XElement("root", new XElement("dane",
                new XElement(prefix + "adSiedzGmina_Nazwa", company.Gmina),
                new XElement(prefix + "adSiedzUlica_Nazwa", company.Ulica), new XElement(prefix + "adSiedzNumerNieruchomosci", company.NumerNieruchomosci),
                new XElement(prefix + "adSiedzNumerLokalu", company.NumerLokalu), new XElement(prefix + "numerTelefonu", company.Telefon),
                new XElement(prefix + "adresEmail", company.Email))).ToString();
        }

        /// <summary>
        /// The SOAP envelope of an MTOM request: the root part of the multipart body. Its boundary is in the HTTP
        /// content type, or (as Mono's client writes it) in MIME headers at the top of the body. The operations
        /// carry no binary data, so the root part holds the whole envelope.
        /// </summary>
        private static string SoapPart(string body, string contentType)
        {
            var boundary = Regex.Match(contentType + "\n" + body, "boundary=\"?([^\";\r\n]+)");
            if (!boundary.Success)
                return body;
            var root = body.Split("--" + boundary.Groups[1].Value)[1];
            return root.Substring(root.IndexOf("\r\n\r\n", StringComparison.Ordinal) + 4).Trim();
        }

        private static IResult Reply(string operation, string relatesTo, string result) =>
            Mtom(200, Operations + "/IUslugaBIRzewnPubl/" + operation + "Response", relatesTo,
                new XElement(Bir + operation + "Response", new XElement(Bir + operation + "Result", result)));

        private static IResult Fault(string relatesTo, string reason) =>
            Mtom(500, "http://www.w3.org/2005/08/addressing/soap/fault", relatesTo,
                new XElement(Soap + "Fault",
                    new XElement(Soap + "Code", new XElement(Soap + "Value", "s:Sender")),
                    new XElement(Soap + "Reason", new XElement(Soap + "Text", new XAttribute(XNamespace.Xml + "lang", "pl-PL"), reason))));

        /// <summary>A SOAP 1.2 envelope with its WS-Addressing headers, as the one part of an MTOM message.</summary>
        private static IResult Mtom(int status, string action, string relatesTo, XElement body)
        {
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap.NamespaceName), new XAttribute(XNamespace.Xmlns + "a", Addressing.NamespaceName),
                new XElement(Soap + "Header",
                    new XElement(Addressing + "Action", new XAttribute(Soap + "mustUnderstand", "1"), action),
                    relatesTo == null ? null : new XElement(Addressing + "RelatesTo", relatesTo)),
                new XElement(Soap + "Body", body));
            var boundary = "uuid:" + Guid.NewGuid();
            const string start = "<http://tempuri.org/0>";
            var content = $"--{boundary}\r\nContent-ID: {start}\r\nContent-Transfer-Encoding: 8bit\r\n"
                + "Content-Type: application/xop+xml;charset=utf-8;type=\"application/soap+xml\"\r\n\r\n"
                + envelope.ToString(SaveOptions.DisableFormatting) + $"\r\n--{boundary}--\r\n";
            var contentType = $"multipart/related; type=\"application/xop+xml\"; boundary=\"{boundary}\"; start=\"{start}\"; start-info=\"application/soap+xml\"";
            return Results.Text(content, contentType, Encoding.UTF8, status);
        }

        /// <summary>
        /// The HTTPS certificate for localhost: made on the first start and kept (localhost.pfx), with its
        /// public part in localhost.pem for the clients' trust stores. It has no key-usage extension, since
        /// Mono's TLS takes a self-signed certificate as its own trust anchor only when it may sign
        /// certificates.
        /// </summary>
        private static X509Certificate2 Certificate(string directory)
        {
            Directory.CreateDirectory(directory);
            var pfxPath = Path.Combine(directory, "localhost.pfx");
            if (!File.Exists(pfxPath))
            {
                using var key = RSA.Create(2048);
                var request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                var names = new SubjectAlternativeNameBuilder();
                names.AddDnsName("localhost");
                request.CertificateExtensions.Add(names.Build());
                request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
                using var created = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(5));
                File.WriteAllBytes(pfxPath, created.Export(X509ContentType.Pfx));
            }

            var certificate = X509CertificateLoader.LoadPkcs12FromFile(pfxPath, null);
            File.WriteAllText(Path.Combine(directory, "localhost.pem"), certificate.ExportCertificatePem() + "\n");
            return certificate;
        }

        private sealed class Company
        {
            public string Nip { get; set; }
            public string Regon { get; set; }
            public string Typ { get; set; }
            public string Nazwa { get; set; }
            public string KodPocztowy { get; set; }
            public string Miejscowosc { get; set; }
            public string Gmina { get; set; }
            public string Ulica { get; set; }
            public string NumerNieruchomosci { get; set; }
            public string NumerLokalu { get; set; }
            public string Telefon { get; set; }
            public string Email { get; set; }
        }
    }
}
