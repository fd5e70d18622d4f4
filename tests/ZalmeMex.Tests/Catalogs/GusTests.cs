using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using Xunit;
using ZalmeMex.Tests.Desktop;

namespace ZalmeMex.Tests.Catalogs
{
    /// <summary>
    /// C06 as the desktop client does it: the desktop harness (tests/Desktop.Harness/Gus.cs) runs the registry
    /// helper of the recipient and supplier edit views under Mono against the GUS stand-in (stubs/Gus), whose
    /// address it puts in the workstation settings.
    /// </summary>
    public class GusTests : IDisposable
    {
        private readonly DesktopClientTests _desktop = new DesktopClientTests();

        [Fact]
        public void C06_a_company_is_looked_up_in_the_registry_by_its_nip()
        {
            using var gus = new GusStandIn("YOUR_GUS_API_KEY");

            Assert.Equal("ok name=HURTOWNIA METALI POLMET SPÓŁKA Z OGRANICZONĄ ODPOWIEDZIALNOŚCIĄ city=Poznań street=ul. Główna 12",
                _desktop.Harness("Gus", gus.Address, gus.Certificate, "778-301-24-53"));
        }

        [Fact]
        public void C06_a_nip_the_registry_does_not_hold_finds_no_company()
        {
            using var gus = new GusStandIn("YOUR_GUS_API_KEY");

            Assert.Equal("ok none", _desktop.Harness("Gus", gus.Address, gus.Certificate, "5210447632"));
        }

        [Fact]
        public void C06_the_registry_refuses_a_user_key_it_does_not_know()
        {
            using var gus = new GusStandIn("another-key");

            var refused = _desktop.Harness("Gus", gus.Address, gus.Certificate, "7783012453");

            Assert.StartsWith("refused ", refused);
            Assert.Contains("FaultException: Nieprawidłowy klucz użytkownika", refused);
        }

        public void Dispose() => _desktop.Dispose();

        /// <summary>The GUS stand-in (built by the solution) on a free port, with its own certificate folder and user key.</summary>
        private sealed class GusStandIn : IDisposable
        {
            private readonly Process _process;
            private readonly string _certificates = Path.Combine(Path.GetTempPath(), "zalmemex-gus-" + Guid.NewGuid().ToString("N"));

            public string Address { get; }
            public string Certificate => Path.Combine(_certificates, "localhost.pem");

            public GusStandIn(string key)
            {
                var configuration = new DirectoryInfo(Path.TrimEndingDirectorySeparator(AppContext.BaseDirectory)).Parent.Name;
                var port = PostgresCluster.FreePort();
                Address = $"https://localhost:{port}/wsBIR/UslugaBIRzewnPubl.svc";
                _process = Process.Start(new ProcessStartInfo("dotnet", $"Gus.dll --Https:Port={port} --Key={key} --CertificateDirectory={_certificates}")
                {
                    WorkingDirectory = Path.Combine(DesktopClientTests.Root, "stubs", "Gus", "bin", configuration, "net10.0"),
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                });
                _process.BeginOutputReadLine();
                _process.BeginErrorReadLine();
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

            public void Dispose()
            {
                if (!_process.HasExited)
                    _process.Kill();
                _process.Dispose();
                Directory.Delete(_certificates, true);
            }
        }
    }
}
