/*
 * Runs one throwaway PostgreSQL server per test process and hands each caller a database of its
 * own on it. The first call to CreateDatabase starts the server: it makes a temp folder keyed by
 * process id, runs initdb, and starts pg_ctl on a port the OS picked. It also hooks process exit
 * to stop the server and delete the folder. Each later call only issues CREATE DATABASE on the
 * running server and returns a connection string for the new database. All command-line tools go
 * through Run, which when running as root switches to the postgres user.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Npgsql;

namespace ZalmeMex.Tests
{
    /// <summary>
    /// A private PostgreSQL 15 cluster for the test run: initdb + pg_ctl in a temp folder on a free port,
    /// started on first use and stopped when the test process ends. Hands out fresh databases.
    /// </summary>
    public static class PostgresCluster
    {
        /// <summary>
        /// ExecutionAndPublication makes Start run once even when tests call CreateDatabase in
        /// parallel. The value is a connection string with no Database part, so callers append one.
        /// </summary>
        private static readonly Lazy<string> Server = new Lazy<string>(Start, LazyThreadSafetyMode.ExecutionAndPublication);
        /// <summary>
        /// Start sets this, and the exit handler it registers reads it later.
        /// </summary>
        private static string _dataDir;
        /// <summary>
        /// Incremented with Interlocked, so parallel callers never get the same suffix.
        /// </summary>
        private static int _databaseCount;

        public static string CreateDatabase()
        {
            var server = Server.Value;
            // For example, process 4242 on its third call gets wms_test_4242_3.
            var name = $"wms_test_{Environment.ProcessId}_{Interlocked.Increment(ref _databaseCount)}";
            // Connects to the built-in postgres database, because the new database does not exist
            // yet.
            using (var connection = new NpgsqlConnection(server + ";Database=postgres"))
            {
                connection.Open();
                using var command = new NpgsqlCommand($"CREATE DATABASE \"{name}\"", connection);
                command.ExecuteNonQuery();
            }
            return server + $";Database={name}";
        }

        private static string Start()
        {
            var bin = FindPostgresBin();
            // The folder name depends only on the process id, so a leftover folder from an earlier
            // process with the same id is removed first.
            _dataDir = Path.Combine(Path.GetTempPath(), $"zalmemex-pg-{Environment.ProcessId}");
            if (Directory.Exists(_dataDir))
                Directory.Delete(_dataDir, true);
            Directory.CreateDirectory(_dataDir);
            // initdb and pg_ctl refuse to run as root, so under root the folder is handed to the
            // postgres user and the tools run as that user.
            var asPostgres = Environment.UserName == "root";
            if (asPostgres)
                Run("chown", $"postgres {_dataDir}", false);

            var port = FreePort();
            // Trust authentication lets the connection string carry no password; --no-sync skips
            // flushing to disk to save time.
            Run(Path.Combine(bin, "initdb"), $"-D {_dataDir}/data -U postgres -A trust -E UTF8 --no-sync", asPostgres);
            // -w makes pg_ctl return only once the server accepts connections, so the first
            // CreateDatabase can connect at once. -k puts the Unix socket in the temp folder and
            // fsync=off trades durability for speed.
            Run(Path.Combine(bin, "pg_ctl"), $"-D {_dataDir}/data -l {_dataDir}/log -w -o \"-p {port} -k {_dataDir} -c listen_addresses=127.0.0.1 -c fsync=off -c max_connections=300\" start", asPostgres);
            // Both commands pass check=false, so a failure during shutdown does not throw while
            // the process is exiting.
            AppDomain.CurrentDomain.ProcessExit += (s, e) =>
            {
                Run(Path.Combine(bin, "pg_ctl"), $"-D {_dataDir}/data -m immediate stop", asPostgres, false);
                Run("rm", $"-rf {_dataDir}", false, false);
            };
            // Pooling=false makes each NpgsqlConnection open its own server session.
            return $"Host=127.0.0.1;Port={port};Username=postgres;Pooling=false";
        }

        private static string FindPostgresBin()
        {
            // Returns the bin folder of the first version folder under this root that contains
            // initdb.
            var root = "/usr/lib/postgresql";
            if (Directory.Exists(root))
                foreach (var version in Directory.GetDirectories(root))
                    if (File.Exists(Path.Combine(version, "bin", "initdb")))
                        return Path.Combine(version, "bin");
            throw new InvalidOperationException("PostgreSQL server binaries not found (apt-get install postgresql)");
        }

        public static int FreePort()
        {
            // Port 0 asks the OS for any free loopback port; the listener is closed again so the
            // server can bind to it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        private static void Run(string file, string arguments, bool asPostgres, bool check = true)
        {
            // With asPostgres, the command runs through runuser as the postgres user.
            var start = asPostgres
                ? new ProcessStartInfo("runuser", $"-u postgres -- {file} {arguments}")
                : new ProcessStartInfo(file, arguments);
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            using var process = Process.Start(start);
            // Stdout is read asynchronously while stderr is read to the end, so neither pipe can
            // fill up and block the child process.
            var output = process.StandardOutput.ReadToEndAsync();
            var error = process.StandardError.ReadToEnd();
            process.WaitForExit();
            // With check=false, a nonzero exit code is ignored.
            if (check && process.ExitCode != 0)
                throw new InvalidOperationException($"{file} {arguments} failed: {output.Result}{error}");
        }
    }
}
