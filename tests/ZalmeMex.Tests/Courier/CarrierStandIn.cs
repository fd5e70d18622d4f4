/*
 * Runs the carrier services project from the repository as a child process for the courier tests,
 * with one instance shared by the test collection. The constructor builds the project in the test
 * run's configuration and starts the built dll on two ports with a new temporary certificate
 * folder. It collects the process output into a locked log and blocks until the admin endpoint
 * answers and bundle.pem exists. CourierFixture then starts an API server whose SSL_CERT_FILE is
 * that bundle and runs first-user setup. Disposal stops the server and then kills the child
 * process tree.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;

namespace ZalmeMex.Tests.Courier
{
    /// <summary>
    /// The carriers' stand-in (stubs/CarrierServices) as a child process on free ports, with its
    /// certificate in a folder of its own; built first (a no-op when its build is current).
    /// </summary>
    public sealed class CarrierStandIn : IDisposable
    {
        private readonly Process _process;
        /// <summary>
        /// Output and error lines are added by event handlers that run on other threads, so every
        /// read and write takes a lock on this builder.
        /// </summary>
        private readonly StringBuilder _log = new StringBuilder();

        public int HttpPort { get; }
        public int HttpsPort { get; }
        public string CertificateDirectory { get; }
        public string Http => $"http://127.0.0.1:{HttpPort}";
        public string Https => $"https://127.0.0.1:{HttpsPort}";
        /// <summary>The system's roots with the stand-in's certificate, for the API's SSL_CERT_FILE.</summary>
        public string Bundle => Path.Combine(CertificateDirectory, "bundle.pem");

        public CarrierStandIn()
        {
            var root = RepositoryRoot();
            // The configuration is the name of the folder above the output folder. For a base
            // directory ending in bin/Debug/<framework>/, trimming the separator and taking Parent
            // gives Debug, so the child project is built and run the same way.
            var configuration = new DirectoryInfo(Path.TrimEndingDirectorySeparator(AppContext.BaseDirectory)).Parent.Name;
            var project = Path.Combine(root, "stubs", "CarrierServices");
            var dll = Path.Combine(project, "bin", configuration, "net10.0", "CarrierServices.dll");
            {
                using var build = Process.Start(new ProcessStartInfo("dotnet", $"build -c {configuration} CarrierServices.csproj") { WorkingDirectory = project, RedirectStandardOutput = true });
                // Standard output is redirected, so it is read to the end before waiting;
                // otherwise a full pipe could stall the build while WaitForExit stalls the test.
                build.StandardOutput.ReadToEnd();
                build.WaitForExit();
            }

            HttpPort = PostgresCluster.FreePort();
            HttpsPort = PostgresCluster.FreePort();
            // A new Guid in the folder name gives each instance its own certificate folder.
            CertificateDirectory = Path.Combine(Path.GetTempPath(), $"zalmemex-carriers-{Guid.NewGuid():N}");
            var start = new ProcessStartInfo("dotnet", $"CarrierServices.dll --Http:Port={HttpPort} --Https:Port={HttpsPort} --Https:CertificateDirectory={CertificateDirectory}")
            {
                WorkingDirectory = Path.GetDirectoryName(dll),
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            _process = Process.Start(start);
            _process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (_log) _log.AppendLine(e.Data); };
            _process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (_log) _log.AppendLine(e.Data); };
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
            WaitUntilAnswering();
        }

        public string Log()
        {
            lock (_log)
            {
                return _log.ToString();
            }
        }

        /// <summary>Sets a parcel's status by hand through the stand-in's admin endpoint.</summary>
        public async Task SetStatusAsync(string carrier, string number, string status)
        {
            using var http = new HttpClient();
            // The status is wrapped in double quotes so the body is a JSON string; for example,
            // status X is sent as "X".
            var response = await http.PutAsync($"{Http}/admin/parcels/{carrier}/{number}/status", new StringContent("\"" + status + "\"", Encoding.UTF8, "application/json"));
            response.EnsureSuccessStatusCode();
        }

        private void WaitUntilAnswering()
        {
            using var http = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
            var deadline = DateTime.UtcNow.AddMinutes(2);
            while (DateTime.UtcNow < deadline)
            {
                // A child process that has already exited will never answer, so the wait ends at
                // once and the collected log goes into the exception.
                if (_process.HasExited)
                    throw new InvalidOperationException($"The carrier stand-in ended at start:\n{Log()}");
                try
                {
                    // The process counts as ready only when the admin list answers with success
                    // and bundle.pem exists, because the fixture hands the bundle to the API.
                    // Result wraps connection errors and the 5 second timeout in
                    // AggregateException, which means not ready yet.
                    if (http.GetAsync(Http + "/admin/parcels").Result.IsSuccessStatusCode && File.Exists(Bundle))
                        return;
                }
                catch (AggregateException)
                {
                }
                // Polling every 300 ms until the 2 minute deadline allows roughly 400 tries before
                // the TimeoutException.
                Thread.Sleep(300);
            }
            throw new TimeoutException($"The carrier stand-in did not answer:\n{Log()}");
        }

        private static string RepositoryRoot()
        {
            var folder = new DirectoryInfo(AppContext.BaseDirectory);
            // Walks up from the test output folder until it reaches the folder that holds
            // ZalmeMex.sln.
            while (!File.Exists(Path.Combine(folder.FullName, "ZalmeMex.sln")))
                folder = folder.Parent;
            return folder.FullName;
        }

        public void Dispose()
        {
            if (!_process.HasExited)
                _process.Kill(true);
            _process.Dispose();
        }
    }

    /// <summary>
    /// The stand-in and an API server of its own that trusts the stand-in's certificate, set up with
    /// the first user; one for the courier test class.
    /// </summary>
    public sealed class CourierFixture : IAsyncLifetime
    {
        public CarrierStandIn Carriers { get; private set; }
        public ApiServer Server { get; private set; }

        public async Task InitializeAsync()
        {
            // The carrier process is already answering and its bundle is written before the API
            // server gets the bundle's path.
            Carriers = new CarrierStandIn();
            Server = ApiServer.Start(new Dictionary<string, string> { ["SSL_CERT_FILE"] = Carriers.Bundle });
            await Server.Client().ApiClientFactory.Create<ISetupClient>().Setup(ApiServer.AdminLogin, ApiServer.AdminPassword);
        }

        public Task DisposeAsync()
        {
            // The null checks cover an InitializeAsync that failed part way; the server is
            // disposed first, then the carrier process.
            Server?.Dispose();
            Carriers?.Dispose();
            return Task.CompletedTask;
        }
    }

    /// <summary>The courier test classes share one stand-in and one API server.</summary>
    [CollectionDefinition(Name)]
    public class CourierCollection : ICollectionFixture<CourierFixture>
    {
        /// <summary>
        /// Test classes pass this name to their Collection attribute, so xUnit gives them one
        /// shared CourierFixture and runs them one after another.
        /// </summary>
        public const string Name = "Courier";
    }
}
