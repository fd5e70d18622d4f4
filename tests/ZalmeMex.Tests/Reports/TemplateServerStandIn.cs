/*
 * Runs the template server from stubs/TemplateServer as a child process for one test and prepares
 * an API configuration that points at it. The constructor builds the server if its dll is missing,
 * copies its templates to a fresh temp folder, starts it on a free port and blocks until its sync
 * endpoint answers. It then copies the API configuration with TemplateServerAddress set to Url.
 * ApiEnvironment passes that folder as WMS_CONFIG_DIR, and Dispose stops the process tree and
 * deletes both folders.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;

namespace ZalmeMex.Tests.Reports
{
    /// <summary>
    /// The template-server stand-in (stubs/TemplateServer) as a child process on a free port, built
    /// first when its build is missing, serving a copy of its templates from a folder of the test's
    /// own, and an API configuration folder whose TemplateServerAddress points at it.
    /// </summary>
    public sealed class TemplateServerStandIn : IDisposable
    {
        private readonly Process _process;
        /// <summary>
        /// Written from the output and error handlers on other threads, hence the lock; its text
        /// goes into the start-up failure messages.
        /// </summary>
        private readonly StringBuilder _log = new StringBuilder();

        public string Url { get; }
        public string TemplateFolder { get; }
        public string ConfigDirectory { get; }

        public TemplateServerStandIn()
        {
            var root = RepositoryRoot();
            // The name of the folder above the test output folder, such as Debug in
            // bin/Debug/<framework>, is used as the build configuration, so the server is looked
            // up and built to match the tests.
            var configuration = new DirectoryInfo(Path.TrimEndingDirectorySeparator(AppContext.BaseDirectory)).Parent.Name;
            var project = Path.Combine(root, "stubs", "TemplateServer");
            var dll = Path.Combine(project, "bin", configuration, "net10.0", "TemplateServer.dll");
            if (!File.Exists(dll))
            {
                // Output is read to the end so a full pipe cannot stall the build; a failed build
                // shows up later as the server process ending inside WaitUntilAnswering.
                using var build = Process.Start(new ProcessStartInfo("dotnet", $"build -c {configuration} TemplateServer.csproj") { WorkingDirectory = project, RedirectStandardOutput = true });
                build.StandardOutput.ReadToEnd();
                build.WaitForExit();
            }

            TemplateFolder = Path.Combine(Path.GetTempPath(), $"zalmemex-templates-{Guid.NewGuid():N}");
            // Tests edit this copy, so the project's own templates folder stays untouched.
            CopyFolder(Path.Combine(project, "templates"), TemplateFolder);

            var port = PostgresCluster.FreePort();
            Url = $"http://127.0.0.1:{port}";
            _process = Process.Start(new ProcessStartInfo("dotnet", $"TemplateServer.dll --Http:Port={port} --Templates:Folder=\"{TemplateFolder}\"")
            {
                WorkingDirectory = Path.GetDirectoryName(dll),
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            // Null Data marks the end of a stream and is skipped; the handlers are attached before
            // line reading begins, so no line is missed.
            _process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (_log) _log.AppendLine(e.Data); };
            _process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (_log) _log.AppendLine(e.Data); };
            _process.BeginOutputReadLine();
            _process.BeginErrorReadLine();
            WaitUntilAnswering();

            ConfigDirectory = Path.Combine(Path.GetTempPath(), $"zalmemex-templates-config-{Guid.NewGuid():N}");
            // The API configuration is copied too, so main.json can point at this server without
            // changing the repository's file.
            CopyFolder(Path.Combine(root, "ZalmeMex.Api", "configuration"), ConfigDirectory);
            var mainJson = Path.Combine(ConfigDirectory, "main.json");
            var main = JsonNode.Parse(File.ReadAllText(mainJson));
            main["TemplateServerAddress"] = Url + "/";
            File.WriteAllText(mainJson, main.ToJsonString());
        }

        public IDictionary<string, string> ApiEnvironment => new Dictionary<string, string> { ["WMS_CONFIG_DIR"] = ConfigDirectory };

        private void WaitUntilAnswering()
        {
            using var http = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
            // Polls every 200 ms for up to two minutes, gives each request 5 seconds, and stops at
            // once with the collected log if the process has exited.
            var deadline = DateTime.UtcNow.AddMinutes(2);
            while (DateTime.UtcNow < deadline)
            {
                if (_process.HasExited)
                    throw new InvalidOperationException($"The template server stand-in ended at start:\n{_log}");
                try
                {
                    if (http.GetAsync(Url + "/api/v1/templates/sync").Result.IsSuccessStatusCode)
                        return;
                }
                catch (AggregateException)
                {
                }
                Thread.Sleep(200);
            }
            throw new TimeoutException($"The template server stand-in did not answer:\n{_log}");
        }

        private static void CopyFolder(string source, string target)
        {
            Directory.CreateDirectory(target);
            foreach (var file in Directory.GetFiles(source))
                File.Copy(file, Path.Combine(target, Path.GetFileName(file)));
            foreach (var folder in Directory.GetDirectories(source))
                CopyFolder(folder, Path.Combine(target, Path.GetFileName(folder)));
        }

        private static string RepositoryRoot()
        {
            var directory = new DirectoryInfo(AppContext.BaseDirectory);
            while (directory != null && !File.Exists(Path.Combine(directory.FullName, "ZalmeMex.sln")))
                directory = directory.Parent;
            return directory?.FullName ?? throw new InvalidOperationException("ZalmeMex.sln not found above " + AppContext.BaseDirectory);
        }

        public void Dispose()
        {
            // Kill(true) ends the whole process tree; the InvalidOperationException thrown when
            // the process exited in between is ignored.
            try
            {
                if (!_process.HasExited)
                    _process.Kill(true);
            }
            catch (InvalidOperationException)
            {
            }
            _process.Dispose();
            try
            {
                Directory.Delete(ConfigDirectory, true);
                Directory.Delete(TemplateFolder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
