using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Invoice;
using ZalmeMex.Common.Settings;
using ZalmeMex.Common.Settings.Enums;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.InvoiceService;
using ZalmeMex.ServiceInterfaces.SequenceService;
using ZalmeMex.Tests.Finance;

namespace ZalmeMex.Tests.FiscalPrinter
{
    /// <summary>
    /// A fiscal receipt printed the desk's way: a receipt saved with the type and numbering the sales document editor
    /// gives it, found in the list the sales documents load, read back as Print receipt reads it; then
    /// tests/FiscalPrinter.Harness (net48, built by the solution) prints it through
    /// InvoiceHelper.PrintFiscalReceipt under Mono, against the printer stand-in of stubs/PosnetPrinter on
    /// a socat pseudo-terminal pair of its own.
    /// </summary>
    public class FiscalReceiptTests
    {
        [Theory]
        [InlineData(ReceiptPrinterEncoding.CP1250, "cp1250")]
        [InlineData(ReceiptPrinterEncoding.CP852, "cp852")]
        public async Task Fiscal_receipt_sends_both_lines_with_their_prices_and_the_total(ReceiptPrinterEncoding encoding, string codePage)
        {
            var invoice = await DeskReceipt();
            using var printer = new PosnetStandIn(encoding, "--encoding", codePage);

            var (exitCode, output) = printer.RunHarness(invoice);

            Assert.True(exitCode == 0, output + printer.Log());
            // There must be exactly one receipt, closed and under the document's own number.
            var receipt = Assert.Single(printer.Record()["receipts"]);
            Assert.StartsWith("PAR/", invoice.Number);
            Assert.Equal(invoice.Number, (string)receipt["number"]);
            Assert.Equal("closed", (string)receipt["status"]);
            // The total is 110.70 + 3 × 8.10 = 135.00.
            Assert.Equal(135.00m, (decimal)receipt["total"]);
            // Each line is flattened to name|quantity|unit|vat|price|gross; Invariant keeps the
            // decimal point a dot whatever the culture.
            var lines = receipt["lines"].Select(l => FormattableString.Invariant($"{l["name"]}|{(decimal)l["quantity"]}|{l["unit"]}|{l["vat"]}|{(decimal)l["price"]}|{(decimal)l["gross"]}")).ToArray();
            // 90.00 × 1.23 = 110.70 for the 23% line under letter A; 7.50 × 1.08 = 8.10, times 3 =
            // 24.30, for the 8% line under letter B.
            Assert.Equal(new[] { "Wózek paletowy ręczny|1|szt.|A|110.7|110.7", "Taśma pakowa|3|szt.|B|8.1|24.3" }, lines);
        }

        [Fact]
        public void Fiscal_receipt_without_paper_reports_the_views_error()
        {
            using var printer = new PosnetStandIn(ReceiptPrinterEncoding.CP1250, "--encoding", "cp1250", "--no-paper");

            // A bare receipt with no lines is enough here, and it never goes through the API.
            var (exitCode, output) = printer.RunHarness(new InvoiceDto { Number = "PAR/1/2024", Positions = new List<InvoicePositionDto>() });

            // The harness exits with 1, its output shows the printer's error as a WmsException,
            // and nothing is recorded.
            Assert.True(exitCode == 1, output + printer.Log());
            Assert.Contains("WmsException: There is no paper in the printer", output);
            Assert.Empty(printer.Record()["receipts"]);
        }

        [Fact]
        public void Fiscal_receipt_with_an_unconfigured_tax_rate_cancels_the_started_receipt()
        {
            using var printer = new PosnetStandIn(ReceiptPrinterEncoding.CP1250, "--encoding", "cp1250");
            // A 12% rate that the printer settings do not cover, so the receipt already started
            // has to be cancelled.
            var position = new InvoicePositionDto { TaxRate = new TaxRateDto { Value = 0.12m, Name = "12%" } };

            var (exitCode, output) = printer.RunHarness(new InvoiceDto { Number = "PAR/1/2024", Positions = new List<InvoicePositionDto> { position } });

            Assert.True(exitCode == 1, output + printer.Log());
            Assert.Contains("WmsException", output);
            // The cancel gets no reply, so the stand-in may record it after the harness has ended.
            SpinWait.SpinUntil(() => printer.Record()["receipts"].Any(), 5000);
            Assert.Equal("cancelled", (string)Assert.Single(printer.Record()["receipts"])["status"]);
        }

        /// <summary>
        /// A paid receipt of 1 x 110.70 at 23% and 3 x 8.10 at 8%: saved as the editor's receipt item
        /// (OtherDocumentInternal) on the PAR series of the numberings it lists for a receipt, paid with
        /// Set payment, listed with the list's own filter, and read back as Print receipt reads it.
        /// </summary>
        private static async Task<InvoiceDto> DeskReceipt()
        {
            var data = await FinanceData.Create();
            var invoices = data.Api<IInvoiceClient>();
            // Lists the user-visible numberings of one document type; it is used both to pick the
            // series and by the list filter.
            Func<DocumentType, Task<ICollection<DocumentNumberDto>>> visible = type =>
                data.Api<IDocumentNumberClient>().List(new DocumentNumberFilterDto { IncludeAllTypes = false, Types = { type }, OnlyUserVisible = true });
            // The lines are 1 × 90.00 at 23% and 3 × 7.50 at 8%, renamed so the printed lines
            // carry these names.
            var receipt = data.Invoice(await data.Recipient(),
                Named(data.Position(await data.Material(data.Rate23), data.Rate23, 1, 90.00m, 1), "Wózek paletowy ręczny"),
                Named(data.Position(await data.Material(data.Rate8), data.Rate8, 3, 7.50m, 2), "Taśma pakowa"));
            receipt.InvoiceType = InvoiceType.OtherDocumentInternal;
            // Single fails unless exactly one visible receipt numbering is named PAR.
            receipt.DocumentNumber = (await visible(DocumentType.Receipt)).Single(n => n.DocumentName == "PAR");
            // The series' next number is used, which the first test expects to start with PAR/.
            receipt.Number = receipt.DocumentNumber.Next;
            var id = await invoices.Create(receipt);
            // The receipt is paid exactly its gross, 110.70 + 24.30.
            await invoices.SetInvoiceAmountPaid(id, 135.00m);

            var filter = new InvoiceFilterDto { IncludeAllRecipients = false, Recipients = { receipt.Recipient.Id } };
            // The filter is prepared with the same numbering lookup before List, and the receipt
            // must then be the only row found.
            await filter.PreProcess(visible);
            Assert.Equal(id, Assert.Single((await invoices.List(filter)).Items).Id);

            var invoice = await invoices.FindInvoiceById(id);
            // Saved as OtherDocumentInternal, the receipt reads back as FiscalReceipt.
            Assert.Equal(InvoiceType.FiscalReceipt, invoice.InvoiceType);
            Assert.Equal(invoice.GrossValueInCurrency, invoice.AmountPaid);
            // The lines are loaded only if the read left them null, since the harness prints from
            // them.
            invoice.Positions ??= await invoices.Positions(id);
            return invoice;
        }

        private static InvoicePositionDto Named(InvoicePositionDto position, string name)
        {
            // Sets the line's name and its list item's name together, so both carry the printed
            // text.
            position.Name = position.ListItem.Name = name;
            return position;
        }

        /// <summary>
        /// The printer stand-in in a temp folder: the Mono pty shim, the socat pair app/dev, the record
        /// file and a HOME whose workstation settings name the app end as the receipt printer's port.
        /// </summary>
        private sealed class PosnetStandIn : IDisposable
        {
            private readonly string _folder = Path.Combine(Path.GetTempPath(), "zalmemex-posnet-" + Guid.NewGuid().ToString("N"));
            /// <summary>
            /// The log is filled from every started process's output events on other threads, hence
            /// the lock around it.
            /// </summary>
            private readonly StringBuilder _log = new StringBuilder();
            private readonly Process _socat;
            private readonly Process _printer;

            public PosnetStandIn(ReceiptPrinterEncoding encoding, params string[] printerArguments)
            {
                // Each tool is looked for as a file in every PATH directory, with PATH split on
                // ':' as on Linux.
                var missing = new[] { "mono", "socat", "gcc", "python3" }
                    .Where(tool => !Environment.GetEnvironmentVariable("PATH").Split(':').Any(dir => File.Exists(Path.Combine(dir, tool))))
                    .ToList();
                if (missing.Count > 0)
                    throw new InvalidOperationException("The fiscal-printer test needs " + string.Join(", ", missing) + " on PATH (Debian packages mono-complete, socat, gcc, python3).");

                var standIn = Path.Combine(Root, "stubs", "PosnetPrinter");
                // The settings go in HOME/.local/share/ZalmeMex under the folder; RunHarness sets
                // HOME there and removes XDG_DATA_HOME, so the harness reads this settings.json.
                var settingsFolder = Directory.CreateDirectory(Path.Combine(_folder, "home", ".local", "share", "ZalmeMex")).FullName;
                // The port setting holds the path of the pair's app end, and the full character
                // table is switched on.
                var settings = new LocalSettings { ReceiptPrinterComPortNumber = Path.Combine(_folder, "app"), ReceiptPrinterEncoding = encoding, ReceiptPrinterUseFullCharactersTable = true };
                File.WriteAllText(Path.Combine(settingsFolder, "settings.json"), JsonConvert.SerializeObject(settings));

                using var gcc = Start("gcc", "-shared", "-fPIC", "-o", Path.Combine(_folder, "mono-pty-shim.so"), Path.Combine(standIn, "mono-pty-shim.c"), "-ldl");
                if (!gcc.WaitForExit(60000) || gcc.ExitCode != 0)
                    throw new InvalidOperationException("gcc could not build the pty shim:\n" + Log());

                // socat links two pseudo-terminals, raw and without echo, at app and dev in the
                // folder; bytes written to one end arrive at the other.
                _socat = Start("socat", $"pty,raw,echo=0,link={_folder}/app", $"pty,raw,echo=0,link={_folder}/dev");
                Until(() => File.Exists(Path.Combine(_folder, "dev")), "socat made no pseudo-terminal pair");
                _printer = Start("python3", new[] { Path.Combine(standIn, "posnet_printer.py"), "--device", Path.Combine(_folder, "dev"), "--record", Path.Combine(_folder, "record.json") }.Concat(printerArguments).ToArray());
                Until(() => Log().Contains("Posnet stand-in on"), "the printer stand-in did not start");
            }

            private static string Root
            {
                get
                {
                    // Walks up from the build output until it reaches the folder that holds
                    // ZalmeMex.sln.
                    var folder = new DirectoryInfo(AppContext.BaseDirectory);
                    while (!File.Exists(Path.Combine(folder.FullName, "ZalmeMex.sln")))
                        folder = folder.Parent;
                    return folder.FullName;
                }
            }

            /// <summary>Runs the harness under Mono; its exit code and its output.</summary>
            public (int ExitCode, string Output) RunHarness(InvoiceDto invoice)
            {
                var file = Path.Combine(_folder, "invoice.json");
                // The invoice reaches the harness as a JSON file in the folder.
                File.WriteAllText(file, JsonConvert.SerializeObject(invoice));
                // The build output sits in bin/<configuration>/<framework>/, so trimming the
                // trailing separator makes Parent the configuration folder; its name locates the
                // harness's net48 build.
                var configuration = new DirectoryInfo(Path.TrimEndingDirectorySeparator(AppContext.BaseDirectory)).Parent.Name;
                var harness = Path.Combine(Root, "tests", "FiscalPrinter.Harness", "bin", configuration, "net48", "FiscalPrinter.Harness.exe");
                Assert.True(File.Exists(harness), harness + " is missing: it is built with the solution (dotnet build ZalmeMex.sln).");

                var start = new ProcessStartInfo("mono", harness + " " + file) { RedirectStandardOutput = true, RedirectStandardError = true };
                // HOME and the removed XDG_DATA_HOME point the harness at the settings written in
                // the constructor, and LD_PRELOAD loads the shim built there into Mono.
                start.Environment["HOME"] = Path.Combine(_folder, "home");
                start.Environment.Remove("XDG_DATA_HOME");
                start.Environment["LD_PRELOAD"] = Path.Combine(_folder, "mono-pty-shim.so");
                using var mono = Process.Start(start);
                // Standard error is drained in the background while standard output is read, so
                // neither pipe can fill up and stall the harness.
                var error = mono.StandardError.ReadToEndAsync();
                var output = mono.StandardOutput.ReadToEnd();
                // The harness gets at most 120 seconds; on timeout the whole process tree is
                // killed and the output so far is reported.
                if (!mono.WaitForExit(120000))
                {
                    mono.Kill(true);
                    throw new TimeoutException("The harness did not end:\n" + output + Log());
                }
                // The returned text is standard output followed by standard error.
                return (mono.ExitCode, output + error.Result);
            }

            public JObject Record() => JObject.Parse(File.ReadAllText(Path.Combine(_folder, "record.json")));

            public string Log()
            {
                lock (_log)
                    return _log.ToString();
            }

            private Process Start(string file, params string[] arguments)
            {
                // Starts a tool with each argument passed as it is, and copies its stdout and
                // stderr into the log, each line prefixed with the tool name.
                var start = new ProcessStartInfo(file) { RedirectStandardOutput = true, RedirectStandardError = true };
                foreach (var argument in arguments)
                    start.ArgumentList.Add(argument);
                var process = Process.Start(start);
                // A null line marks the end of a stream and is skipped.
                DataReceivedEventHandler append = (s, e) => { if (e.Data != null) lock (_log) _log.AppendLine(file + ": " + e.Data); };
                process.OutputDataReceived += append;
                process.ErrorDataReceived += append;
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                return process;
            }

            private void Until(Func<bool> condition, string failure)
            {
                // Polls every 100 ms until the condition holds, and gives up after 20 seconds with
                // the failure text and the log.
                var deadline = DateTime.UtcNow.AddSeconds(20);
                while (!condition())
                {
                    if (DateTime.UtcNow > deadline)
                        throw new TimeoutException(failure + ":\n" + Log());
                    Thread.Sleep(100);
                }
            }

            public void Dispose()
            {
                foreach (var process in new[] { _printer, _socat }.Where(p => p != null))
                {
                    if (!process.HasExited)
                        process.Kill(true);
                    process.WaitForExit();
                    process.Dispose();
                }
                // Removes the folder along with the shim, the settings, the JSON files and the
                // record.
                Directory.Delete(_folder, true);
            }
        }
    }
}
