/*
 * Runs the company look-up by tax number two ways: through the desktop harness via
 * DesktopClientTests, and through the API's GetFromGus for recipients and suppliers. Each test
 * starts its own GusStandIn process with a given user key, and the API test also starts its own
 * server whose settings point at that process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Tests.Desktop;

namespace ZalmeMex.Tests.Catalogs
{
    /// <summary>
    /// The registry look-up of a company as the desktop client does it: the desktop harness (tests/Desktop.Harness/Gus.cs) runs the registry
    /// helper of the recipient and supplier edit views under Mono against the GUS stand-in (stubs/Gus), whose
    /// address it puts in the workstation settings; and as the web pages do it, through the API, whose
    /// setting GusServiceAddress names the stand-in.
    /// </summary>
    public class GusTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own DesktopClientTests,
        /// released in Dispose.
        /// </summary>
        private readonly DesktopClientTests _desktop = new DesktopClientTests();

        [Fact]
        public void A_company_is_looked_up_in_the_registry_by_its_nip()
        {
            using var gus = new GusStandIn("YOUR_GUS_API_KEY");

            // The harness answers with one line: ok with name, city and street, ok none, or
            // refused with the error text.
            Assert.Equal("ok name=HURTOWNIA METALI POLMET SPÓŁKA Z OGRANICZONĄ ODPOWIEDZIALNOŚCIĄ city=Poznań street=ul. Główna 12",
                _desktop.Harness("Gus", gus.Address, gus.Certificate, "778-301-24-53"));
        }

        [Fact]
        public void A_nip_the_registry_does_not_hold_finds_no_company()
        {
            using var gus = new GusStandIn("YOUR_GUS_API_KEY");

            // The registry holds no company for this NIP, so the harness reports ok none.
            Assert.Equal("ok none", _desktop.Harness("Gus", gus.Address, gus.Certificate, "5210447632"));
        }

        [Fact]
        public void The_registry_refuses_a_user_key_it_does_not_know()
        {
            // Started with a key other than the one the harness sends, so the look-up is refused
            // and the fault text is passed back.
            using var gus = new GusStandIn("another-key");

            var refused = _desktop.Harness("Gus", gus.Address, gus.Certificate, "7783012453");

            Assert.StartsWith("refused ", refused);
            Assert.Contains("FaultException: Nieprawidłowy klucz użytkownika", refused);
        }

        [Fact]
        public async Task The_api_looks_a_company_up_in_the_registry_for_the_web_pages()
        {
            using var gus = new GusStandIn("YOUR_GUS_API_KEY");
            using var server = ApiServer.Start(gus.ApiEnvironment());
            await server.Client().ApiClientFactory.Create<ISetupClient>().Setup(ApiServer.AdminLogin, ApiServer.AdminPassword);
            var recipients = server.AdminClient().ApiClientFactory.Create<IRecipientClient>();

            // The same company is asked for once with dashes and once without, and both answers
            // must carry the same name.
            var recipient = await recipients.GetFromGus("778-301-24-53");
            var supplier = await server.AdminClient().ApiClientFactory.Create<ISupplierClient>().GetFromGus("7783012453");

            Assert.Equal("HURTOWNIA METALI POLMET SPÓŁKA Z OGRANICZONĄ ODPOWIEDZIALNOŚCIĄ", recipient.Name);
            Assert.Equal("Poznań 12/3", recipient.Address.City + " " + recipient.Address.HomeNumber);
            Assert.Equal(recipient.Name, supplier.Name);
            var none = await Assert.ThrowsAnyAsync<WmsException>(() => recipients.GetFromGus("5210447632"));
            // An unknown NIP surfaces as a WmsException whose message names the recipients/gus
            // route.
            Assert.Contains("recipients/gus", none.Message);
        }

        public void Dispose() => _desktop.Dispose();

        /// <summary>The GUS stand-in (built by the solution) on a free port, with its own certificate folder and user key.</summary>
        private sealed class GusStandIn : IDisposable
        {
            private readonly Process _process;
            /// <summary>
            /// A fresh temp folder per instance; the process is given it for its certificate,
            /// ApiEnvironment adds a configuration copy, and Dispose deletes it all.
            /// </summary>
            private readonly string _certificates = Path.Combine(Path.GetTempPath(), "zalmemex-gus-" + Guid.NewGuid().ToString("N"));

            public string Address { get; }
            public string Certificate => Path.Combine(_certificates, "localhost.pem");

            public GusStandIn(string key)
            {
                // The build configuration is the name of the folder above the test output, e.g.
                // bin/Debug/net10.0 gives Debug, so the matching build of the process is run.
                var configuration = new DirectoryInfo(Path.TrimEndingDirectorySeparator(AppContext.BaseDirectory)).Parent.Name;
                var port = PostgresCluster.FreePort();
                Address = $"https://localhost:{port}/wsBIR/UslugaBIRzewnPubl.svc";
                _process = Process.Start(new ProcessStartInfo("dotnet", $"Gus.dll --Https:Port={port} --Key={key} --CertificateDirectory={_certificates}")
                {
                    WorkingDirectory = Path.Combine(DesktopClientTests.Root, "stubs", "Gus", "bin", configuration, "net10.0"),
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                });
                // Reading the redirected output and error streams keeps the pipes drained so the
                // process does not block writing to them.
                _process.BeginOutputReadLine();
                _process.BeginErrorReadLine();
                // Polls up to 100 times, 200 ms apart (about 20 seconds), until a TCP connect
                // succeeds; if the process exits first the loop stops and the timeout is thrown.
                for (var i = 0; i < 100 && !_process.HasExited; i++)
                {
                    try
                    {
                        using (new TcpClient("127.0.0.1", port))
                            return;
                    }
                    catch (SocketException)
                    {
                        Thread.Sleep(200);
                    }
                }
                throw new TimeoutException("The GUS stand-in did not answer");
            }

            /// <summary>The API's settings with GusServiceAddress pointing at the stand-in, whose certificate the API trusts.</summary>
            public IDictionary<string, string> ApiEnvironment()
            {
                // The API's configuration files are copied here so main.json can be edited without
                // touching the originals.
                var config = Directory.CreateDirectory(Path.Combine(_certificates, "configuration")).FullName;
                foreach (var file in Directory.GetFiles(Path.Combine(DesktopClientTests.Root, "ZalmeMex.Api", "configuration")))
                    File.Copy(file, Path.Combine(config, Path.GetFileName(file)));
                var main = JsonNode.Parse(File.ReadAllText(Path.Combine(config, "main.json")));
                main["GusServiceAddress"] = Address;
                File.WriteAllText(Path.Combine(config, "main.json"), main.ToJsonString());
                // WMS_CONFIG_DIR points the API at the edited copy; SSL_CERT_FILE names the
                // certificate file in this instance's folder.
                return new Dictionary<string, string> { ["WMS_CONFIG_DIR"] = config, ["SSL_CERT_FILE"] = Certificate };
            }

            public void Dispose()
            {
                // Kills the process only while it still runs, then removes the certificate and
                // configuration folder.
                if (!_process.HasExited)
                    _process.Kill();
                _process.Dispose();
                Directory.Delete(_certificates, true);
            }
        }
    }
}
