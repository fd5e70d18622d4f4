// Stand-in for the carriers' web services (GLS, DPD, DHL24, UPS, InPost, GEL, Poczta Polska e-Nadawca, Geis, Suus, Torritor): one host that answers the
// operations the program calls, over HTTP and HTTPS, with a self-signed certificate for localhost.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SoapCore;

namespace CarrierServices
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions
            {
                Args = args,
                ContentRootPath = AppContext.BaseDirectory
            });
            var configuration = builder.Configuration;
            var certificate = LoadOrCreateCertificate(configuration);

            builder.WebHost.ConfigureKestrel(options =>
            {
                // Binds to the loopback address only, so unlike the carriers' public services this
                // host can be reached only from the same machine, and clients must be pointed at
                // its ports (48080 and 48443 unless configuration sets others).
                options.Listen(IPAddress.Loopback, configuration.GetValue("Http:Port", 48080));
                options.Listen(IPAddress.Loopback, configuration.GetValue("Https:Port", 48443), listen => listen.UseHttps(certificate));
            });

            builder.Services.AddSoapCore();
            builder.Services.AddSingleton<ParcelStore>();
            builder.Services.AddSingleton<IGlsAde, GlsAde>();
            builder.Services.AddSingleton<IGlsTracking, GlsTracking>();
            builder.Services.AddSingleton<IDpdPackages, DpdPackages>();
            builder.Services.AddSingleton<IDpdEvents, DpdEvents>();
            builder.Services.AddSingleton<IDhl24, Dhl24>();
            PolishPost.Add(builder.Services);
            Geis.Add(builder.Services);

            var app = builder.Build();

            ((IApplicationBuilder)app).UseSoapEndpoint<IGlsAde>("/gls/ade", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
            ((IApplicationBuilder)app).UseSoapEndpoint<IGlsTracking>("/gls/tracking", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
            ((IApplicationBuilder)app).UseSoapEndpoint<IDpdPackages>("/dpd/DPDPackageObjServicesService/DPDPackageObjServices", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
            ((IApplicationBuilder)app).UseSoapEndpoint<IDpdEvents>("/dpd/DPDInfoServicesObjEventsService/DPDInfoServicesObjEvents", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
            ((IApplicationBuilder)app).UseSoapEndpoint<IDhl24>("/dhl/webapi2", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
            PolishPost.Map(app);
            Geis.Map(app);
            SuusServices.Map(app);
            TorritorServices.Map(app);

            UpsEndpoints.Map(app);
            InPostEndpoints.Map(app);
            GelEndpoints.Map(app);
            MapAdmin(app);

            app.Logger.LogInformation("Certificate of https://localhost:{Port} written to {Path}; trust it with SSL_CERT_FILE={Bundle}", configuration.GetValue("Https:Port", 48443), CertificateDirectory(configuration), Path.Combine(CertificateDirectory(configuration), "bundle.pem"));
            app.Run();
        }

        /// <summary>
        /// GET /admin/parcels lists the parcels held; PUT /admin/parcels/{carrier}/{number}/status
        /// with a JSON string body sets a parcel's status by hand.
        /// </summary>
        private static void MapAdmin(WebApplication app)
        {
            app.MapGet("/admin/parcels", (ParcelStore store) => Results.Json(store.All()));
            app.MapPut("/admin/parcels/{carrier}/{number}/status", (string carrier, string number, [Microsoft.AspNetCore.Mvc.FromBody] string status, ParcelStore store) =>
            {
                var parcel = store.All().FirstOrDefault(x => string.Equals(x.Carrier, carrier, StringComparison.OrdinalIgnoreCase) && x.Number == number);
                if (parcel == null)
                {
                    return Results.NotFound();
                }

                store.SetStatus(parcel, status);
                return Results.Json(parcel);
            });
        }

        private static string CertificateDirectory(IConfiguration configuration)
        {
            var directory = configuration["Https:CertificateDirectory"];
            return string.IsNullOrEmpty(directory) ? Path.Combine(Path.GetTempPath(), "zalmemex-carrier-services") : directory;
        }

        /// <summary>
        /// The HTTPS certificate for localhost and 127.0.0.1: made on the first start and kept in
        /// the certificate directory (localhost.pfx for the server; localhost.pem alone for the
        /// clients' SSL_CERT_DIR, or bundle.pem with the system's roots for their SSL_CERT_FILE), so
        /// clients that trust it keep trusting it across restarts.
        /// </summary>
        private static X509Certificate2 LoadOrCreateCertificate(IConfiguration configuration)
        {
            var directory = CertificateDirectory(configuration);
            Directory.CreateDirectory(directory);
            var pfxPath = Path.Combine(directory, "localhost.pfx");
            var pemPath = Path.Combine(directory, "localhost.pem");
            if (!File.Exists(pfxPath))
            {
                using (var key = RSA.Create(2048))
                {
                    var request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                    var names = new SubjectAlternativeNameBuilder();
                    names.AddDnsName("localhost");
                    names.AddIpAddress(IPAddress.Loopback);
                    request.CertificateExtensions.Add(names.Build());
                    request.CertificateExtensions.Add(new X509BasicConstraintsExtension(false, false, 0, true));
                    request.CertificateExtensions.Add(new X509KeyUsageExtension(X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment, true));
                    request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
                    using (var created = request.CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddYears(5)))
                    {
                        File.WriteAllBytes(pfxPath, created.Export(X509ContentType.Pfx));
                    }
                }
            }

            var certificate = X509CertificateLoader.LoadPkcs12FromFile(pfxPath, null);
            File.WriteAllText(pemPath, certificate.ExportCertificatePem() + "\n");
            // The system's roots with this certificate added, for clients started with SSL_CERT_FILE.
            const string systemBundle = "/etc/ssl/certs/ca-certificates.crt";
            File.WriteAllText(Path.Combine(directory, "bundle.pem"), (File.Exists(systemBundle) ? File.ReadAllText(systemBundle) + "\n" : string.Empty) + certificate.ExportCertificatePem() + "\n");
            return certificate;
        }
    }
}
