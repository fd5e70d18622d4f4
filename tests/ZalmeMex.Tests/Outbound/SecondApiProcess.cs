/*
 * Starts the built API as a separate dotnet process against a running test server's database and
 * blocks until it answers. The constructor finds the solution folder and picks the build output
 * matching the test's configuration. It passes the connection and address through environment
 * variables, captures output into a shared log, and polls until success, exit or timeout. Dispose
 * ends the process tree.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;

namespace ZalmeMex.Tests.Outbound
{
    /// <summary>
    /// A second run of the API (ZalmeMex.Api) on the database of a server already started by the test, so the
    /// worker it starts reads the worker configuration the test stored and runs its first cycle at once
    /// (the first server's worker read the disabled default at its start and sleeps).
    /// </summary>
    public sealed class SecondApiProcess : IDisposable
    {
        private readonly Process _process;
        /// <summary>
        /// Filled from output and error events raised on other threads, so every access takes a
        /// lock on it.
        /// </summary>
        private readonly StringBuilder _log = new StringBuilder();

        public SecondApiProcess(ApiServer server)
        {
            var folder = new DirectoryInfo(AppContext.BaseDirectory);
            // Walks up from the test binaries until it reaches the folder that holds the solution
            // file.
            while (!File.Exists(Path.Combine(folder.FullName, "ZalmeMex.sln")))
                folder = folder.Parent;
            // The configuration is the name of the folder above the test output folder, for
            // example Release for bin/Release/<framework>, taken after the trailing separator is
            // removed.
            var configuration = new DirectoryInfo(Path.TrimEndingDirectorySeparator(AppContext.BaseDirectory)).Parent.Name;
            var url = $"http://127.0.0.1:{PostgresCluster.FreePort()}";
            var start = new ProcessStartInfo("dotnet", "ZalmeMex.Api.dll")
            {
                WorkingDirectory = Path.Combine(folder.FullName, "ZalmeMex.Api", "bin", configuration, "net10.0"),
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.Environment["WMS_CONFIG_DIR"] = Path.Combine(folder.FullName, "ZalmeMex.Api", "configuration");
            start.Environment["WMS_CONN_STRING"] = server.ConnectionString;
            start.Environment["WMS_API_URLS"] = url;
            start.Environment["WMS_PARENT_PROC_ID"] = Environment.ProcessId.ToString();
            _process = Process.Start(start);
            _process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (_log) _log.AppendLine(e.Data); };
            _process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (_log) _log.AppendLine(e.Data); };
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();

            // Polls /setup every 500 ms with 5-second requests for up to three minutes. Connection
            // failures surface from .Result as AggregateException and just mean the server is not
            // ready yet. Exit or timeout falls through to the exception carrying the captured log.
            using var http = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
            var deadline = DateTime.UtcNow.AddMinutes(3);
            while (DateTime.UtcNow < deadline && !_process.HasExited)
            {
                try
                {
                    if (http.GetAsync(url + "/setup").Result.IsSuccessStatusCode)
                        return;
                }
                catch (AggregateException)
                {
                }
                Thread.Sleep(500);
            }
            throw new InvalidOperationException($"The second API did not answer:\n{Log()}");
        }

        public string Log()
        {
            lock (_log)
                return _log.ToString();
        }

        public void Dispose()
        {
            // Kill(true) ends the whole process tree, and it is called only while the process
            // still runs.
            if (!_process.HasExited)
                _process.Kill(true);
            _process.Dispose();
        }
    }
}
