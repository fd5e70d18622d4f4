/*
 * Runs the shop service project as a child process for the tests. The constructor builds it with
 * the tests' own configuration, starts the built DLL on a free port, copies its output into a log,
 * and blocks until an admin endpoint answers. Tests then seed records with PutAsync and read back
 * what the program sent with UpdatesAsync, all over one shared HttpClient. Dispose ends the
 * process tree.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeMex.Tests.Ecommerce
{
    /// <summary>
    /// The shops' stand-in (stubs/ShopServices) as a child process on a free port; built first (a
    /// no-op when its build is current). Records go in and updates come back through its admin API.
    /// </summary>
    public sealed class ShopStandIn : IDisposable
    {
        private readonly Process _process;
        /// <summary>
        /// Holds stdout and stderr lines; the output events fire on other threads, so every access
        /// takes the lock.
        /// </summary>
        private readonly StringBuilder _log = new StringBuilder();
        private readonly HttpClient _http = new HttpClient();

        public int Port { get; }
        public string Url => $"http://127.0.0.1:{Port}";

        public ShopStandIn()
        {
            var root = RepositoryRoot();
            // Takes the configuration from the folder above the output folder: a base of
            // .../bin/Debug/net10.0/ gives Debug. The trailing separator is trimmed first so that
            // Parent is that folder.
            var configuration = new DirectoryInfo(Path.TrimEndingDirectorySeparator(AppContext.BaseDirectory)).Parent.Name;
            var project = Path.Combine(root, "stubs", "ShopServices");
            {
                using var build = Process.Start(new ProcessStartInfo("dotnet", $"build -c {configuration} ShopServices.csproj") { WorkingDirectory = project, RedirectStandardOutput = true });
                // Reading the redirected output to its end before WaitForExit keeps a full pipe
                // from stalling the build.
                build.StandardOutput.ReadToEnd();
                build.WaitForExit();
            }

            Port = PostgresCluster.FreePort();
            // The service runs from bin/<configuration>/net10.0 of its project and gets the chosen
            // port through the --Http:Port command-line setting.
            var start = new ProcessStartInfo("dotnet", $"ShopServices.dll --Http:Port={Port}")
            {
                WorkingDirectory = Path.Combine(project, "bin", configuration, "net10.0"),
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            _process = Process.Start(start);
            // Handlers are attached before the Begin...ReadLine calls so early lines are not lost;
            // a null Data marks the end of the stream and is skipped.
            _process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (_log) _log.AppendLine(e.Data); };
            _process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (_log) _log.AppendLine(e.Data); };
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
            WaitUntilAnswering();
        }

        public string Log()
        {
            lock (_log)
                return _log.ToString();
        }

        /// <summary>Puts records (a JSON object or array in the platform's own shape) into a shop's collection.</summary>
        public async Task PutAsync(string platform, string collection, string json)
        {
            // EnsureSuccessStatusCode throws on a non-2xx answer, so a rejected seed fails the
            // test during setup.
            var response = await _http.PostAsync($"{Url}/admin/{platform}/{collection}", new StringContent(json, Encoding.UTF8, "application/json"));
            response.EnsureSuccessStatusCode();
        }

        public async Task<JsonArray> ListAsync(string platform, string collection) =>
            JsonNode.Parse(await _http.GetStringAsync($"{Url}/admin/{platform}/{collection}")).AsArray();

        /// <summary>The stock, status and price updates the program sent to a platform.</summary>
        public async Task<JsonArray> UpdatesAsync(string platform) =>
            JsonNode.Parse(await _http.GetStringAsync($"{Url}/admin/updates?platform={platform}")).AsArray();

        /// <summary>
        /// Polls the shoper statuses endpoint every 300 ms for up to two minutes, with each request
        /// capped at 5 s. If the process has already exited, it throws at once with the log.
        /// </summary>
        private void WaitUntilAnswering()
        {
            using var http = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
            var deadline = DateTime.UtcNow.AddMinutes(2);
            while (DateTime.UtcNow < deadline)
            {
                if (_process.HasExited)
                    throw new InvalidOperationException($"The shop stand-in ended at start:\n{Log()}");
                try
                {
                    // .Result wraps connection failures and request timeouts in
                    // AggregateException; the catch below swallows them, so the loop retries while
                    // the service starts.
                    if (http.GetAsync(Url + "/admin/shoper/statuses").Result.IsSuccessStatusCode)
                        return;
                }
                catch (AggregateException)
                {
                }
                Thread.Sleep(300);
            }
            throw new TimeoutException($"The shop stand-in did not answer:\n{Log()}");
        }

        private static string RepositoryRoot()
        {
            var folder = new DirectoryInfo(AppContext.BaseDirectory);
            // Walks up from the test binaries to the folder holding ZalmeMex.sln. If no ancestor
            // has it, folder becomes null and the loop throws NullReferenceException.
            while (!File.Exists(Path.Combine(folder.FullName, "ZalmeMex.sln")))
                folder = folder.Parent;
            return folder.FullName;
        }

        public void Dispose()
        {
            _http.Dispose();
            if (!_process.HasExited)
                _process.Kill(true);
            _process.Dispose();
        }
    }
}
