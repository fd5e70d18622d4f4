/*
 * Starts the built web app as a child process and blocks until it answers, so tests can drive it
 * against a given API. It finds the solution folder by walking up from the test binaries and looks
 * for the web build under the same configuration as the tests. It then starts the app on a fresh
 * loopback port, gathers its stdout and stderr into one log, and polls until the login page
 * succeeds.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;

namespace ZalmeMex.Tests.Web
{
    /// <summary>
    /// The web app (ZalmeMex.Web) as a child process from its build folder, on a free port, with the
    /// setting ApiUrl pointing at the given API.
    /// </summary>
    public sealed class WebApp : IDisposable
    {
        private readonly Process _process;
        private readonly StringBuilder _log = new StringBuilder();

        public string Url { get; }

        public WebApp(string apiUrl)
        {
            var folder = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(folder.FullName, "ZalmeMex.sln")))
                folder = folder.Parent;
            // The test binaries sit in bin/configuration/framework, so a base of
            // .../bin/Debug/net10.0/ is trimmed to end in net10.0, and its parent's name, Debug,
            // picks the matching web build.
            var configuration = new DirectoryInfo(Path.TrimEndingDirectorySeparator(AppContext.BaseDirectory)).Parent.Name;
            var webFolder = Path.Combine(folder.FullName, "ZalmeMex.Web", "bin", configuration, "net10.0");
            Url = $"http://127.0.0.1:{PostgresCluster.FreePort()}";

            var start = new ProcessStartInfo("dotnet", $"ZalmeMex.Web.dll --urls {Url}")
            {
                WorkingDirectory = webFolder,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            // The API address goes to the child only through this environment variable, not
            // through the command line.
            start.Environment["ApiUrl"] = apiUrl;
            _process = Process.Start(start);
            // These handlers run on thread-pool threads while Log may be read from the test
            // thread, so every append and every read takes the same lock.
            _process.OutputDataReceived += (s, e) => { lock (_log) _log.AppendLine(e.Data); };
            _process.ErrorDataReceived += (s, e) => { lock (_log) _log.AppendLine(e.Data); };
            // Reading starts only after both handlers are attached, so no early line is lost and
            // the redirected pipes keep being drained.
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();

            using var http = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
            var deadline = DateTime.UtcNow.AddMinutes(1);
            while (DateTime.UtcNow < deadline)
            {
                if (_process.HasExited)
                    throw new InvalidOperationException($"The web app ended at start:\n{Log()}");
                try
                {
                    // Blocking on Result wraps refused connections and the five-second client
                    // timeout in AggregateException; that is swallowed, so polling retries every
                    // 300 ms until the one-minute deadline.
                    if (http.GetAsync(Url + "/login").Result.IsSuccessStatusCode)
                        return;
                }
                catch (AggregateException)
                {
                }
                Thread.Sleep(300);
            }
            throw new TimeoutException($"The web app did not answer:\n{Log()}");
        }

        public string Log()
        {
            lock (_log)
                return _log.ToString();
        }

        public void Dispose()
        {
            if (!_process.HasExited)
                _process.Kill(true);
            _process.Dispose();
        }
    }
}
