/*
 * Starts the API as a child process for tests and hands out clients for it. Start builds the
 * child's environment from a fresh database and a local address, pipes its output into a temporary
 * log file, and blocks until the API answers over HTTP. Shared does this once per run and then
 * runs the first-user setup. Log reads the file back so failures can show what the API printed,
 * and Dispose kills the process tree.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;

namespace ZalmeMex.Tests
{
    /// <summary>
    /// The real back end (ZalmeMex.Api) as a child process, on a free port, against a fresh database of the
    /// test run's private PostgreSQL cluster, with the shipped configuration. It stops with the test process.
    /// </summary>
    public sealed class ApiServer : IDisposable
    {
        public const string AdminLogin = "admin";
        public const string AdminPassword = "admin1";

        /// <summary>
        /// Lazy runs this factory once even when tests ask at the same time, so every test awaits
        /// the same Task. If start or setup fails, that faulted Task is kept and every later test
        /// sees the same failure. Setup goes through a client with no login, since no user exists
        /// before it.
        /// </summary>
        private static readonly Lazy<Task<ApiServer>> SharedServer = new Lazy<Task<ApiServer>>(async () =>
        {
            var server = Start();
            await server.Client().ApiClientFactory.Create<ISetupClient>().Setup(AdminLogin, AdminPassword);
            return server;
        });

        private readonly Process _process;
        private readonly string _logFile;

        public string Url { get; }
        public string ConnectionString { get; }

        /// <summary>One server for the run, set up with the first user (admin).</summary>
        public static Task<ApiServer> Shared => SharedServer.Value;

        private ApiServer(string url, string connectionString, Process process, string logFile)
        {
            Url = url;
            ConnectionString = connectionString;
            _process = process;
            _logFile = logFile;
        }

        /// <summary>A server of its own on a fresh database, not set up.</summary>
        public static ApiServer Start(IDictionary<string, string> environment = null)
        {
            var root = RepositoryRoot();
            // Reads the test build's configuration from its output path so the API is taken from
            // the same configuration's build. For example
            // ".../ZalmeMex.Tests/bin/Release/net10.0/" trims to ".../net10.0", whose parent is
            // "Release".
            var configuration = new DirectoryInfo(Path.TrimEndingDirectorySeparator(AppContext.BaseDirectory)).Parent.Name;
            var apiFolder = Path.Combine(root, "ZalmeMex.Api", "bin", configuration, "net10.0");
            var connectionString = PostgresCluster.CreateDatabase();
            var url = $"http://127.0.0.1:{PostgresCluster.FreePort()}";
            var logFile = Path.Combine(Path.GetTempPath(), $"zalmemex-api-{Guid.NewGuid():N}.log");

            var start = new ProcessStartInfo("dotnet", "ZalmeMex.Api.dll")
            {
                WorkingDirectory = apiFolder,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.Environment["WMS_CONFIG_DIR"] = Path.Combine(root, "ZalmeMex.Api", "configuration");
            start.Environment["WMS_CONN_STRING"] = connectionString;
            start.Environment["WMS_API_URLS"] = url;
            // Hands this test process's id to the API through its environment.
            start.Environment["WMS_PARENT_PROC_ID"] = Environment.ProcessId.ToString();
            // Caller entries are applied after the WMS_ values, so they can also override them.
            if (environment != null)
                foreach (var pair in environment)
                    start.Environment[pair.Key] = pair.Value;

            var process = Process.Start(start);
            // AutoFlush puts each line in the file at once, so Log sees output written up to the
            // moment it is called.
            var log = new StreamWriter(logFile) { AutoFlush = true };
            // Output and error lines arrive on separate threads; the lock keeps them from writing
            // to the one writer at the same time.
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (log) log.WriteLine(e.Data); };
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (log) log.WriteLine(e.Data); };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();

            var server = new ApiServer(url, connectionString, process, logFile);
            server.WaitUntilAnswering();
            return server;
        }

        /// <summary>A client as the desktop and web clients make it; signs in on its first call when a login is given.</summary>
        public WmsApiClient Client(string login = null, string password = null)
        {
            var client = new WmsApiClient(Url, compressResponse: true);
            // With no login the client stays unauthenticated, which is what the setup call in
            // SharedServer uses.
            return login == null ? client : client.WithSessionAuth(login, password);
        }

        public WmsApiClient AdminClient() => Client(AdminLogin, AdminPassword);

        public string Log()
        {
            // The log writer still holds the file open for writing, so reading needs
            // FileShare.ReadWrite to open it alongside.
            using var stream = new FileStream(_logFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            return new StreamReader(stream).ReadToEnd();
        }

        /// <summary>
        /// Polls GET /setup every half second for up to three minutes. Connection failures and the
        /// five-second request timeout surface from Result as AggregateException and are retried,
        /// as is a non-success status.
        /// </summary>
        private void WaitUntilAnswering()
        {
            using var http = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
            var deadline = DateTime.UtcNow.AddMinutes(3);
            while (DateTime.UtcNow < deadline)
            {
                // Checked first in each round, so a crash at start fails at once with the log
                // instead of waiting out the deadline.
                if (_process.HasExited)
                    throw new InvalidOperationException($"The API ended at start:\n{Log()}");
                try
                {
                    if (http.GetAsync(Url + "/setup").Result.IsSuccessStatusCode)
                        return;
                }
                catch (AggregateException)
                {
                }
                Thread.Sleep(500);
            }
            throw new TimeoutException($"The API did not answer:\n{Log()}");
        }

        private static string RepositoryRoot()
        {
            var folder = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(folder.FullName, "ZalmeMex.sln")))
                folder = folder.Parent;
            return folder.FullName;
        }

        public void Dispose()
        {
            // Kill(true) ends the whole process tree; the check skips it when the API has already
            // exited.
            if (!_process.HasExited)
                _process.Kill(true);
            _process.Dispose();
        }
    }
}
