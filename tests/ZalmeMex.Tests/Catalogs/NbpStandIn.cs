using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;

namespace ZalmeMex.Tests.Catalogs
{
    /// <summary>
    /// The NBP stand-in (stubs/Nbp) as a child process on a free port, built first when its build is
    /// missing, and an API configuration folder whose NbpAddress points at it.
    /// </summary>
    public sealed class NbpStandIn : IDisposable
    {
        private readonly Process _process;
        private readonly StringBuilder _log = new StringBuilder();

        public string Url { get; }
        public string ConfigDirectory { get; }

        public NbpStandIn()
        {
            var root = RepositoryRoot();
            var configuration = new DirectoryInfo(Path.TrimEndingDirectorySeparator(AppContext.BaseDirectory)).Parent.Name;
            var project = Path.Combine(root, "stubs", "Nbp");
            var dll = Path.Combine(project, "bin", configuration, "net10.0", "Nbp.dll");
            if (!File.Exists(dll))
            {
                using var build = Process.Start(new ProcessStartInfo("dotnet", $"build -c {configuration} Nbp.csproj") { WorkingDirectory = project, RedirectStandardOutput = true });
                // The redirected output is read to its end before waiting, so the build cannot
                // stall on a full pipe.
                build.StandardOutput.ReadToEnd();
                build.WaitForExit();
            }

            var port = PostgresCluster.FreePort();
            Url = $"http://127.0.0.1:{port}";
            _process = Process.Start(new ProcessStartInfo("dotnet", $"Nbp.dll --Http:Port={port}")
            {
                WorkingDirectory = Path.GetDirectoryName(dll),
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            // A null Data value marks the end of the stream and is not logged.
            _process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (_log) _log.AppendLine(e.Data); };
            _process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (_log) _log.AppendLine(e.Data); };
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
            WaitUntilAnswering();

            ConfigDirectory = Path.Combine(Path.GetTempPath(), $"zalmemex-nbp-config-{Guid.NewGuid():N}");
            CopyFolder(Path.Combine(root, "ZalmeMex.Api", "configuration"), ConfigDirectory);
            var mainJson = Path.Combine(ConfigDirectory, "main.json");
            var main = JsonNode.Parse(File.ReadAllText(mainJson));
            // Only NbpAddress is changed, and every other API setting is kept from the copied
            // configuration.
            main["NbpAddress"] = Url;
            File.WriteAllText(mainJson, main.ToJsonString());
        }

        /// <summary>
        /// A new dictionary is built on each read, holding only WMS_CONFIG_DIR.
        /// </summary>
        public IDictionary<string, string> ApiEnvironment => new Dictionary<string, string> { ["WMS_CONFIG_DIR"] = ConfigDirectory };

        /// <summary>
        /// This blocks on the request. A failed or non-success request surfaces as an
        /// AggregateException from Result.
        /// </summary>
        public string Get(string path)
        {
            using var http = new HttpClient();
            return http.GetStringAsync(Url + path).Result;
        }

        /// <summary>
        /// Polls the directory file every 300 ms for up to two minutes, and each request may take
        /// up to 5 seconds. Refused connections and timeouts surface as AggregateException and are
        /// retried. A process that has exited ends the wait at once with its log.
        /// </summary>
        private void WaitUntilAnswering()
        {
            using var http = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
            var deadline = DateTime.UtcNow.AddMinutes(2);
            while (DateTime.UtcNow < deadline)
            {
                if (_process.HasExited)
                    throw new InvalidOperationException($"The NBP stand-in ended at start:\n{_log}");
                try
                {
                    if (http.GetAsync(Url + "/Kursy/xml/dir.txt").Result.IsSuccessStatusCode)
                        return;
                }
                catch (AggregateException)
                {
                }
                Thread.Sleep(300);
            }
            throw new TimeoutException($"The NBP stand-in did not answer:\n{_log}");
        }

        /// <summary>
        /// Copies files and subfolders recursively, creating each target folder first.
        /// </summary>
        private static void CopyFolder(string source, string target)
        {
            Directory.CreateDirectory(target);
            foreach (var file in Directory.GetFiles(source))
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            foreach (var folder in Directory.GetDirectories(source))
                CopyFolder(folder, Path.Combine(target, Path.GetFileName(folder)));
        }

        /// <summary>
        /// Walks up from the test output folder to the first folder that holds ZalmeMex.sln. If no
        /// ancestor holds it, Parent becomes null and the loop throws.
        /// </summary>
        private static string RepositoryRoot()
        {
            var folder = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(folder.FullName, "ZalmeMex.sln")))
                folder = folder.Parent;
            return folder.FullName;
        }

        public void Dispose()
        {
            if (!_process.HasExited)
                _process.Kill(true);
            _process.Dispose();
            Directory.Delete(ConfigDirectory, true);
        }
    }
}
