/*
 * Runs the desktop client's jobs headless. Each instance starts its own Xvfb display and temporary
 * HOME; Profile writes the company profile and auto logon there, and the harness is launched under
 * Mono with a job name, the company and the job's arguments, its last output line being the
 * result. Tests call Profile before any harness run, since the harness signs in from those files.
 * ProbeViews gives other test classes the same setup for a whole views probe, and the nested
 * UpdateServer runs the update server project on a free port for the update check.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.SupplierService;

namespace ZalmeMex.Tests.Desktop
{
    /// <summary>
    /// The desktop jobs that can be checked headless, through the client's own code: tests/Desktop.Harness
    /// (net48, built by the solution) runs it under Mono on an Xvfb display of this class, with a HOME
    /// whose company profile points at the API of the test run (ApiServer), as the profile dialog writes
    /// it, and signs in by the sign-in dialog's auto logon.
    /// </summary>
    public class DesktopClientTests : IDisposable
    {
        /// <summary>
        /// The profile folder's company name and the second argument of every harness run; the
        /// company job must echo it back.
        /// </summary>
        private const string Company = "Harness";

        /// <summary>
        /// A unique folder per instance, so profiles, settings and the scanner link of separate
        /// instances do not share a folder.
        /// </summary>
        private readonly string _home = Path.Combine(Path.GetTempPath(), "zalmemex-desktop-" + Guid.NewGuid().ToString("N"));
        private readonly Process _xvfb;
        private readonly string _display;

        /// <summary>
        /// Takes the first display number from 90 up with neither a lock file nor a socket, starts
        /// Xvfb on it and waits at most 50 × 100 ms = 5 s for the socket to appear.
        /// </summary>
        public DesktopClientTests()
        {
            var number = 90;
            while (File.Exists($"/tmp/.X{number}-lock") || File.Exists($"/tmp/.X11-unix/X{number}"))
                number++;
            _display = ":" + number;
            _xvfb = Process.Start(new ProcessStartInfo("Xvfb", $"{_display} -noreset -screen 0 1280x1024x24") { RedirectStandardError = true, RedirectStandardOutput = true });
            for (var i = 0; i < 50 && !File.Exists($"/tmp/.X11-unix/X{number}"); i++)
                Thread.Sleep(100);
        }

        [Fact]
        public async Task The_client_builds_every_view_and_signs_in_through_its_profile_on_a_trial()
        {
            await Profile();

            // The back end keeps its attachments in a folder beside the profiles; the client starts with the profile.
            Directory.CreateDirectory(Path.Combine(ProfileFolder, "..", "Attachments"));
            // Each job runs in its own Mono process; they share only the files under HOME.
            var company = Harness("company");
            var views = Harness("views");
            var signIn = Harness("signin");
            var ribbon = Harness("ribbon");

            Assert.Equal("ok company=" + Company, company);

            Assert.Matches(@"^ok views=\d+ panel=PanelView$", views);
            // The second word of "ok views=73 panel=PanelView" is "views=73", and the number after
            // '=' must exceed 50.
            Assert.True(int.Parse(views.Split(' ')[1].Split('=')[1]) > 50, views);
            Assert.StartsWith($"ok login={ApiServer.AdminLogin} user=", signIn);
            Assert.EndsWith("demo=True expired=False", signIn);
            Assert.StartsWith("ok items=", ribbon);
        }

        [Fact]
        public async Task The_update_check_reads_the_manifest_of_the_update_server()
        {
            await Profile();
            using var updateServer = UpdateServer.Start();

            var update = Harness("update", updateServer.Url + "/downloads/wms/");

            Assert.Equal("ok newer=False server=1.0.0.0 local=1.0.0.0", update);
        }

        [Fact]
        public async Task The_barcode_scanner_listens_only_on_a_configured_port()
        {
            await Profile();
            var settings = Path.Combine(ProfileFolder, "settings.json");

            // No settings.json yet: by default the scanner does not listen.
            Assert.Equal("ok listening=False", Harness("scanner"));

            // Enabled, but on a device that does not exist: the scanner still does not listen.
            File.WriteAllText(settings, "{\"BarcodeReaderUseComBarcodeReader\":true,\"BarcodeReaderComPortNumber\":\"/dev/zalmemex-no-such-port\"}");
            Assert.Equal("ok listening=False", Harness("scanner"));

            // A serial line of its own: a socat pseudo-terminal pair, with the pty shim of the printer
            // stand-in that Mono's SerialPort needs on a pseudo-terminal.
            var shim = Path.Combine(_home, "mono-pty-shim.so");
            // Builds the shim into HOME, waiting up to 60 s; a failed build stops the test before
            // socat starts.
            using (var gcc = Process.Start("gcc", $"-shared -fPIC -o {shim} {Path.Combine(Root, "stubs", "PosnetPrinter", "mono-pty-shim.c")} -ldl"))
                Assert.True(gcc.WaitForExit(60000) && gcc.ExitCode == 0, "gcc could not build the pty shim");
            var line = Path.Combine(_home, "scanner");
            // Two linked pseudo-terminals: the client is given the first link, the -device link is
            // the other end.
            using var socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={line} pty,raw,echo=0,link={line}-device") { RedirectStandardError = true });
            // Waits up to 5 s for socat to create the link.
            for (var i = 0; i < 50 && !File.Exists(line); i++)
                Thread.Sleep(100);
            try
            {
                File.WriteAllText(settings, $"{{\"BarcodeReaderUseComBarcodeReader\":false,\"BarcodeReaderComPortNumber\":\"{line}\"}}");
                // An existing port with the COM reader turned off still does not listen, so the
                // flag alone decides.
                Assert.Equal("ok listening=False", Harness("scanner"));

                File.WriteAllText(settings, $"{{\"BarcodeReaderUseComBarcodeReader\":true,\"BarcodeReaderComPortNumber\":\"{line}\"}}");
                // Only this run preloads the shim through LD_PRELOAD, as it is the one that opens
                // the port.
                Assert.Equal("ok listening=True", HarnessPreloaded(shim, "scanner"));
            }
            finally
            {
                // socat is killed in every case, so the pseudo-terminals do not outlive a failed
                // assertion.
                socat.Kill();
            }
        }

        [Fact]
        public async Task Application_settings_save_a_barcode_port_without_a_receipt_printer_on_a_fresh_set_up()
        {
            await Profile();

            var settings = Harness("settings");

            Assert.True(settings.StartsWith("ok port="), settings);
        }

        [Fact]
        public async Task A_test_mail_without_an_smtp_port_asks_for_the_mail_fields()
        {
            await Profile();

            var testMail = Harness("testmail");

            Assert.True(testMail.StartsWith("ok shown="), testMail);
        }

        [Fact]
        public async Task A_list_view_exports_its_grid_to_a_spreadsheet()
        {
            var server = await Profile();
            var suppliers = server.AdminClient().ApiClientFactory.Create<ISupplierClient>();
            // A random six-character prefix keeps these suppliers apart from others in the shared
            // API database, so the sheet checks match only them.
            var prefix = "REP10-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            foreach (var name in new[] { "Alfa", "Beta" })
                await suppliers.Create(new SupplierDto
                {
                    Reference = prefix + name,
                    Name = prefix + " " + name,
                    Address = new AddressDto { Street = "Polna", HomeNumber = "1", PostalCode = "00-001", City = "Warszawa" },
                    CompanyDetail = new CompanyDetailDto { Nip = "525-000-00-01" },
                });
            var file = Path.Combine(_home, "suppliers.xlsx");

            var export = Harness("export", "SupplierCollectionView", file);

            Assert.StartsWith("ok rows=", export);
            using var workbook = ZipFile.OpenRead(file);
            // An xlsx file is a zip archive; the first sheet's XML is read as plain text and
            // searched for both names.
            var sheet = new StreamReader(workbook.GetEntry("xl/worksheets/sheet1.xml").Open()).ReadToEnd();
            Assert.Contains(prefix + " Alfa", sheet);
            Assert.Contains(prefix + " Beta", sheet);
        }

        /// <summary>
        /// Where the client finds its profile once HOME is set and XDG_DATA_HOME removed:
        /// HOME/.local/share/ZalmeMex/Harness.
        /// </summary>
        private string ProfileFolder => Path.Combine(_home, ".local", "share", "ZalmeMex", Company);

        /// <summary>The company profile: the API address (api.json) and the sign-in dialog's auto logon.</summary>
        private async Task<ApiServer> Profile()
        {
            // The API server is shared by all tests; only the two JSON files are written per
            // instance, with its URL and the admin login.
            var server = await ApiServer.Shared;
            Directory.CreateDirectory(ProfileFolder);
            File.WriteAllText(Path.Combine(ProfileFolder, "api.json"), $"{{\"ApiUrls\":\"{server.Url}\",\"RunLocal\":false,\"CompressResponse\":false}}");
            File.WriteAllText(Path.Combine(ProfileFolder, "autologon.json"), $"{{\"Login\":\"{ApiServer.AdminLogin}\",\"Password\":\"{ApiServer.AdminPassword}\",\"SaveLogin\":true,\"AutoLogin\":true}}");
            return server;
        }

        internal string Harness(params string[] arguments) => HarnessPreloaded(null, arguments);

        /// <summary>
        /// Only the last line of standard output counts as the result, trimmed, e.g. "ok
        /// listening=True".
        /// </summary>
        private string HarnessPreloaded(string preload, params string[] arguments) => HarnessOutput(preload, arguments).Trim().Split('\n').Last().Trim();

        /// <summary>The lines of a views probe (tests/Desktop.Harness/&lt;probe&gt;.cs), run once under Mono, by view name.</summary>
        internal static async Task<Dictionary<string, string>> ProbeViews(string probe)
        {
            // A whole instance with its own display and HOME, disposed when the probe ends.
            using var desktop = new DesktopClientTests();
            await desktop.Profile();
            // PROBE_VIEWS (names, space-separated) probes only those views of the probe, while one is being worked on.
            var only = (Environment.GetEnvironmentVariable("PROBE_VIEWS") ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries);
            // Keeps lines whose first word is ok or fail and keys each by its second word, the
            // view name: "ok WarehouseEditView x" is stored under WarehouseEditView as the whole
            // line. A view named twice makes ToDictionary throw.
            return desktop.HarnessOutput(null, new[] { probe }.Concat(only).ToArray()).Split('\n').Select(l => l.Trim().Split(' '))
                .Where(l => l.Length > 1 && (l[0] == "ok" || l[0] == "fail")).ToDictionary(l => l[1], l => string.Join(" ", l));
        }

        private string HarnessOutput(string preload, string[] arguments)
        {
            // From bin/Debug/net10.0/ the trailing separator is trimmed, so the parent of net10.0
            // gives Debug, and the harness is taken from the same configuration.
            var configuration = new DirectoryInfo(Path.TrimEndingDirectorySeparator(AppContext.BaseDirectory)).Parent.Name;
            var harness = Path.Combine(Root, "tests", "Desktop.Harness", "bin", configuration, "net48", "Desktop.Harness.exe");
            // Job name first, company second, then the rest: Harness("export", view, file) runs
            // mono --debug Desktop.Harness.exe export Harness view file.
            var start = new ProcessStartInfo("mono", new[] { "--debug", harness, arguments[0], Company }.Concat(arguments.Skip(1)))
            {
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.Environment["HOME"] = _home;
            start.Environment["DISPLAY"] = _display;
            // Without XDG_DATA_HOME the data folder falls back to HOME/.local/share, which is
            // where ProfileFolder writes.
            start.Environment.Remove("XDG_DATA_HOME");
            if (preload != null)
                start.Environment["LD_PRELOAD"] = preload;
            using var process = Process.Start(start);
            // Standard error is drained in the background while standard output is read, so
            // neither pipe can fill up and block the process.
            var error = process.StandardError.ReadToEndAsync();
            var output = process.StandardOutput.ReadToEnd();
            // Waits up to 600000 ms, ten minutes; a non-zero exit fails with both outputs in the
            // message.
            Assert.True(process.WaitForExit(600000), "the harness did not end");
            Assert.True(process.ExitCode == 0, output + error.Result);
            return output;
        }

        internal static string Root
        {
            get
            {
                // Walks up from the test binaries to the folder holding ZalmeMex.sln, the root
                // that harness, stub and shim paths are built from.
                var folder = new DirectoryInfo(AppContext.BaseDirectory);
                while (!File.Exists(Path.Combine(folder.FullName, "ZalmeMex.sln")))
                    folder = folder.Parent;
                return folder.FullName;
            }
        }

        public void Dispose()
        {
            // Killed and awaited first, so the server is gone before its lock and socket are
            // removed.
            if (!_xvfb.HasExited)
            {
                _xvfb.Kill();
                _xvfb.WaitForExit();
            }
            _xvfb.Dispose();
            // Killed, Xvfb leaves its lock and socket behind.
            File.Delete($"/tmp/.X{_display.Substring(1)}-lock");
            File.Delete($"/tmp/.X11-unix/X{_display.Substring(1)}");
        }

        /// <summary>The update and news server stand-in (stubs/UpdateServer, built by the solution) on a free port.</summary>
        private sealed class UpdateServer : IDisposable
        {
            private readonly Process _process;

            public string Url { get; }

            private UpdateServer(Process process, string url)
            {
                _process = process;
                Url = url;
            }

            /// <summary>
            /// Starts UpdateServer.dll from its build folder for the same configuration and polls
            /// version.txt up to 100 times, with a 5 s timeout and 200 ms between tries; a refused
            /// connection or timeout surfaces from .Result as AggregateException and is retried. If
            /// no try succeeds, the process is killed and a TimeoutException thrown.
            /// </summary>
            public static UpdateServer Start()
            {
                var configuration = new DirectoryInfo(Path.TrimEndingDirectorySeparator(AppContext.BaseDirectory)).Parent.Name;
                var folder = Path.Combine(Root, "stubs", "UpdateServer", "bin", configuration, "net10.0");
                var url = $"http://127.0.0.1:{PostgresCluster.FreePort()}";
                var process = Process.Start(new ProcessStartInfo("dotnet", $"UpdateServer.dll --urls {url}")
                {
                    WorkingDirectory = folder,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                });
                // Output is read asynchronously and dropped, so the redirected pipes do not fill
                // and stall the server.
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                using var http = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
                for (var i = 0; i < 100; i++)
                {
                    try
                    {
                        if (http.GetAsync(url + "/downloads/wms/version.txt").Result.IsSuccessStatusCode)
                            return new UpdateServer(process, url);
                    }
                    catch (AggregateException)
                    {
                    }
                    Thread.Sleep(200);
                }
                process.Kill();
                throw new TimeoutException("The update server stand-in did not answer");
            }

            public void Dispose()
            {
                if (!_process.HasExited)
                    _process.Kill();
                _process.Dispose();
            }
        }
    }
}
