/*
 * Integration tests of report templates: saving them, choosing a default, deleting them, rendering
 * them to PDF, previewing them with sample data and queuing print jobs. Templates render either
 * for documents given by id, through PrepareGenerateReport, or for items sent as JSON, through
 * PrepareGenerateJson. PdfText then reads the PDF back with poppler, so the assertions compare
 * plain text. Occurrence counts use Split on a marker, where n hits give n + 1 pieces.
 * EnsureSiteAsync runs before rendering anything that prints the company's data.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xunit;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Reports;
using ZalmeMex.Common.Enums;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.Audit;
using ZalmeMex.ServiceInterfaces.LogisticUnitService;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.Common.Reports;
using ZalmeMex.ServiceInterfaces.PrintSpooler;
using ZalmeMex.ServiceInterfaces.Production;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.ReportService;
using ZalmeMex.ServiceInterfaces.TopologyService;
using ZalmeMex.Tests.Analyses;
using ZalmeMex.Tests.Inbound;
using ZalmeMex.Tests.Production;
using ZalmeMex.Tests.Stock;

namespace ZalmeMex.Tests.Reports
{
    /// <summary>Report templates, their defaults, PDF printing and the print queue.</summary>
    // Audits are numbered from one series, so the classes that make them run one after another.
    [Collection("Audit numbers")]
    public class TemplateTests
    {
        /// <summary>The data type the desk's delivery document list prints with.</summary>
        private const ReportDataType DeliveryType = ReportDataType.DeliveryDocumentView;

        /// <summary>
        /// Builds a template that prints the model's Number and then one line per position with
        /// material reference and quantity; tests search the PDF text for those pairs, such as
        /// Prefix-M1 10. The data type defaults to delivery documents, and the new template's id is
        /// returned.
        /// </summary>
        private static Task<long> CreateTemplateAsync(WmsApiClient client, string name, ReportDataType type = DeliveryType) =>
            client.ApiClientFactory.Create<IReportTemplateClient>().Create(new ReportTemplateDto
            {
                Name = name,
                ReportDataType = type,
                SinglePageTemplate = "<html><body><h1>@Model.Number</h1>@foreach (var p in Model.Positions) {<p>@p.Material.Reference @p.Quantity</p>}</body></html>",
            });

        /// <summary>Documents print with the company's data, so the server needs a site.</summary>
        private static async Task EnsureSiteAsync(WmsApiClient client)
        {
            // A site is created only when the list is empty, so calls from many tests leave the
            // existing site alone.
            var sites = client.ApiClientFactory.Create<ISiteClient>();
            if ((await sites.List()).Count == 0)
                await sites.Create(new SiteDto { Name = "Report site", NameLine1 = "Report site", Address = new AddressDto { City = "Gdańsk" } });
        }

        [Fact]
        public async Task Templates_are_saved_one_is_the_default_and_a_deleted_one_is_hidden()
        {
            var client = await AnalysisData.AdminAsync();
            var templates = client.ApiClientFactory.Create<IReportTemplateClient>();
            // The GUID suffix sets these two templates apart from audit templates made by other
            // tests, which the StartsWith filter below also drops.
            var name = "REP05-" + Guid.NewGuid().ToString("N");
            var firstId = await CreateTemplateAsync(client, name + "-a", ReportDataType.AuditDocument);
            var secondId = await CreateTemplateAsync(client, name + "-b", ReportDataType.AuditDocument);
            // With IncludeAllDataTypes off, both the list and the default lookup are limited to
            // the AuditDocument type.
            var filter = new ReportTemplateFilterDto { IncludeAllDataTypes = false, DataTypes = { ReportDataType.AuditDocument } };

            Assert.Equal(new[] { name + "-a", name + "-b" }, (await templates.GetReportTemplates(filter)).Where(t => t.Name.StartsWith(name)).Select(t => t.Name).OrderBy(n => n));
            // Marking the second template as default takes the flag from the first, so GetDefault
            // follows the latest call and the first then reads IsDefault false.
            await templates.Default(firstId, true);
            Assert.Equal(firstId, (await templates.GetDefault(filter)).Id);
            await templates.Default(secondId, true);
            Assert.Equal(secondId, (await templates.GetDefault(filter)).Id);
            Assert.False((await templates.GetReportTemplates(filter)).Single(t => t.Id == firstId).IsDefault);

            // Delete hides the template from normal lists but keeps it, since IncludeRemoved
            // brings it back.
            await templates.Delete(firstId);
            Assert.DoesNotContain(firstId, (await templates.GetReportTemplates(filter)).Select(t => t.Id));
            filter.IncludeRemoved = true;
            Assert.Contains(firstId, (await templates.GetReportTemplates(filter)).Select(t => t.Id));
        }

        [Fact]
        public async Task A_delivery_document_is_printed_to_pdf_from_its_template()
        {
            var client = await AnalysisData.AdminAsync();
            var stock = await StockFixture.CreateAsync(client);
            await EnsureSiteAsync(client);
            // The template is made with the DeliveryDocumentView type, yet it is expected in the
            // list filtered by DeliveryDocument.
            var templateId = await CreateTemplateAsync(client, stock.Prefix + " PZ");
            var templates = client.ApiClientFactory.Create<IReportTemplateClient>();
            var webFilter = new ReportTemplateFilterDto { DataTypes = new List<ReportDataType> { ReportDataType.DeliveryDocument }, IncludeAllDataTypes = false };
            Assert.Contains(templateId, (await templates.GetReportTemplates(webFilter)).Select(t => t.Id));

            // The last argument asks for two copies, so the document number is expected twice in
            // the text.
            var pdf = await templates.PrepareGenerateReport(templateId, new List<long> { stock.DeliveryDocumentId }, 2);

            // Every PDF begins with the ASCII bytes %PDF.
            Assert.Equal("%PDF", Encoding.ASCII.GetString(pdf, 0, 4));
            var text = PdfText.Of(pdf);
            // Two hits split the text into three pieces, hence Length - 1.
            Assert.Equal(2, text.Split(stock.Prefix + "/PZ").Length - 1);
            // Quantities are expected without decimals, so the fixture's 10 and 4 read as
            // Prefix-M1 10 and Prefix-M2 4.
            Assert.Contains(stock.Prefix + "-M1 10", text);
            Assert.Contains(stock.Prefix + "-M2 4", text);
        }

        [Fact]
        public async Task An_audit_document_is_printed_from_its_template()
        {
            var client = await AnalysisData.AdminAsync();
            await EnsureSiteAsync(client);
            // Audits get a numbering series before one is created. Create returns only the id, so
            // the audit's number is read back from the list.
            await Numbering.DefineAsync(client, DocumentType.Audit, "AU");
            var audits = client.ApiClientFactory.Create<IAuditDocumentClient>();
            var auditId = await audits.Create(new AuditDocumentDto { PlannedDate = DateTime.Today });
            var number = (await audits.List(new AuditDocumentFilterDto())).Single(a => a.Id == auditId).Number;
            var templates = client.ApiClientFactory.Create<IReportTemplateClient>();
            var templateId = await templates.Create(new ReportTemplateDto
            {
                Name = "REP07 audit " + Guid.NewGuid().ToString("N"),
                ReportDataType = ReportDataType.AuditDocument,
                MultiPageFirstListItemsMaxCount = 10,
                SinglePageTemplate = "<html><body><h1>AUDIT @Model.Number</h1></body></html>",
            });

            Assert.Contains("AUDIT " + number, PdfText.Of(await templates.PrepareGenerateReport(templateId, new List<long> { auditId }, 1)));
        }

        [Fact]
        public async Task A_production_order_prints_the_ingredients_of_every_line()
        {
            var client = await AnalysisData.AdminAsync();
            await EnsureSiteAsync(client);
            var (stock, productId) = await ProductionTests.ProductAsync(client);
            var orderId = await ProductionTests.OrderAsync(client, stock.Prefix + "/ZP", productId, 3m);
            // Adds a second order line with one unit of the same product. The template prints
            // every entry of Model.Positions, and four ING entries are expected, more than the two
            // lines, so the model holds each line's ingredients rather than the lines themselves.
            await client.ApiClientFactory.Create<IProductionDocumentClient>().CreatePosition(orderId, new ProductionDocumentPositionDto { PositionOrder = 2, Material = new MaterialDto { Id = productId }, PlannedQuantity = 1m });
            var templates = client.ApiClientFactory.Create<IReportTemplateClient>();
            var templateId = await templates.Create(new ReportTemplateDto
            {
                Name = stock.Prefix + " ZP",
                ReportDataType = ReportDataType.ProductionOrdersReport,
                SinglePageTemplate = "<html><body>@foreach (var p in Model.Positions) {<p>ING @p.Material.Reference</p>}</body></html>",
            });

            var text = PdfText.Of(await templates.PrepareGenerateReport(templateId, new List<long> { orderId }, 1));

            // Counting hits of ING plus the fixture prefix ignores any material that is not from
            // this fixture.
            Assert.Equal(4, text.Split("ING " + stock.Prefix).Length - 1);
        }

        [Fact]
        public async Task Material_references_sent_as_json_are_printed_from_their_template()
        {
            var client = await AnalysisData.AdminAsync();
            await EnsureSiteAsync(client);
            var prefix = "REP07-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var templates = client.ApiClientFactory.Create<IReportTemplateClient>();
            var templateId = await templates.Create(new ReportTemplateDto
            {
                Name = prefix,
                ReportDataType = ReportDataType.Reference,
                SinglePageTemplate = "<html><body><p>REF @Model.Reference @Model.Name</p></body></html>",
            });
            // A JSON array of two references; the template prints one model per element, so both
            // lines must appear.
            var json = JsonConvert.SerializeObject(new[] { new MaterialReferenceDto { Reference = prefix + "-R1", Name = "first" }, new MaterialReferenceDto { Reference = prefix + "-R2", Name = "second" } });

            var text = PdfText.Of(await templates.PrepareGenerateJson(templateId, json, 1));

            Assert.Contains("REF " + prefix + "-R1 first", text);
            Assert.Contains("REF " + prefix + "-R2 second", text);
        }

        [Fact]
        public async Task Documents_printed_at_once_keep_their_order()
        {
            var client = await AnalysisData.AdminAsync();
            await EnsureSiteAsync(client);
            var prefix = "REP07-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var templates = client.ApiClientFactory.Create<IReportTemplateClient>();
            var templateId = await templates.Create(new ReportTemplateDto
            {
                Name = prefix,
                ReportDataType = ReportDataType.Reference,
                SinglePageTemplate = "<html><body><p>REF @Model.Reference</p></body></html>",
            });
            // The zero-padded numbers R01 to R20 keep any reference from being the start of
            // another, as R1 would be of R10, so IndexOf below finds each reference at its own
            // place.
            var references = Enumerable.Range(1, 20).Select(i => prefix + "-R" + i.ToString("00")).ToList();
            var json = JsonConvert.SerializeObject(references.Select(r => new MaterialReferenceDto { Reference = r, Name = "n" }));

            var text = PdfText.Of(await templates.PrepareGenerateJson(templateId, json, 1));

            // Sorting the references by where each first appears in the text gives back the
            // original list only when the PDF prints them in the order they were sent.
            Assert.Equal(references, references.OrderBy(r => text.IndexOf(r)));
        }

        [Fact]
        public async Task A_logistic_unit_label_printed_as_the_desk_prints_it_shows_the_units_reference()
        {
            var client = await AnalysisData.AdminAsync();
            await EnsureSiteAsync(client);
            var reference = "REP07-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var templates = client.ApiClientFactory.Create<IReportTemplateClient>();
            var templateId = await templates.Create(new ReportTemplateDto
            {
                Name = reference,
                ReportDataType = ReportDataType.LogisticUnitReportView,
                SinglePageTemplate = "<html><body><p>LU @Model.Reference</p></body></html>",
            });
            // The logistic unit is sent as a JSON array of LogisticUnitDto.
            var json = JsonConvert.SerializeObject(new[] { new LogisticUnitDto { Reference = reference, Quantity = 3 } });

            Assert.Contains("LU " + reference, PdfText.Of(await templates.PrepareGenerateJson(templateId, json, 1)));
        }

        [Fact]
        public async Task Two_templates_printed_at_once_keep_their_own_paper_size()
        {
            var client = await AnalysisData.AdminAsync();
            await EnsureSiteAsync(client);
            var prefix = "REP07-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var templates = client.ApiClientFactory.Create<IReportTemplateClient>();
            // The two templates differ only in paper kind and render the same items.
            Task<long> CreateAsync(PaperKind kind) => templates.Create(new ReportTemplateDto
            {
                Name = prefix + " " + kind,
                ReportDataType = ReportDataType.Reference,
                PaperKind = kind,
                SinglePageTemplate = "<html><body><p>REF @Model.Reference</p></body></html>",
            });
            var a4 = await CreateAsync(PaperKind.A4);
            var a5 = await CreateAsync(PaperKind.A5);
            // Thirty items, one per page, as the page counts below expect.
            var json = JsonConvert.SerializeObject(Enumerable.Range(1, 30).Select(i => new MaterialReferenceDto { Reference = prefix + "-R" + i, Name = "n" }));

            // Both renders run at the same time, so a paper size set by one must not carry over to
            // the other.
            var pdfs = await Task.WhenAll(templates.PrepareGenerateJson(a4, json, 1), templates.PrepareGenerateJson(a5, json, 1));

            // A4 is 210 mm wide, about 595.3 points, which PageWidths rounds to 595; A5 is 148 mm
            // wide, about 419.5 points, which rounds to 420.
            Assert.Equal(Enumerable.Repeat(595, 30), PdfText.PageWidths(pdfs[0]));
            Assert.Equal(Enumerable.Repeat(420, 30), PdfText.PageWidths(pdfs[1]));
        }

        [Fact]
        public async Task A_puppeteer_template_leaves_the_browser_writable_by_its_owner_alone()
        {
            // The stand-in gives the API a configuration folder of its own; its ChromeExe becomes a copy kept there.
            using var templateServer = new TemplateServerStandIn();
            // The browser copy is made and main.json rewritten before ApiServer.Start, so that the
            // server reads the copy's path.
            var mainJson = Path.Combine(templateServer.ConfigDirectory, "main.json");
            var main = JsonNode.Parse(File.ReadAllText(mainJson));
            var browser = Path.Combine(templateServer.ConfigDirectory, "chromium");
            // ChromeExe names the browser executable; the copy gives the test a file in its own
            // folder whose mode it can check afterwards.
            File.Copy(main["ChromeExe"].GetValue<string>(), browser);
            main["ChromeExe"] = browser;
            File.WriteAllText(mainJson, main.ToJsonString());
            using var server = ApiServer.Start(templateServer.ApiEnvironment);
            // The fresh server needs Setup before an admin client can be used.
            await server.Client().ApiClientFactory.Create<ISetupClient>().Setup(ApiServer.AdminLogin, ApiServer.AdminPassword);
            var client = server.AdminClient();
            await EnsureSiteAsync(client);
            var templates = client.ApiClientFactory.Create<IReportTemplateClient>();
            var templateId = await templates.Create(new ReportTemplateDto
            {
                Name = "REP07 puppeteer",
                ReportDataType = ReportDataType.Reference,
                TemplateEngine = TemplateEngine.Puppeteer,
                PaperKind = PaperKind.A4,
                SinglePageTemplate = "<html><body><p>REF @Model.Reference</p></body></html>",
            });
            var json = JsonConvert.SerializeObject(new[] { new MaterialReferenceDto { Reference = "REP07-P1", Name = "first" } });

            Assert.Contains("REF REP07-P1", PdfText.Of(await templates.PrepareGenerateJson(templateId, json, 1)));
            // Masking keeps only the group and other write bits; None means that neither is set
            // after rendering with Puppeteer.
            Assert.Equal(UnixFileMode.None, File.GetUnixFileMode(browser) & (UnixFileMode.GroupWrite | UnixFileMode.OtherWrite));
        }

        [Fact]
        public async Task A_template_is_previewed_with_sample_data()
        {
            var client = await AnalysisData.AdminAsync();

            // Sample renders the template passed in the request with generated data. With
            // ManyItemsOnePage the model is a collection, and the last argument, 2, gives two
            // items, so SAMPLE is expected twice.
            var pdf = await client.ApiClientFactory.Create<IReportTemplateClient>().Sample(new ReportTemplateDto
            {
                Name = "REP07 sample",
                ReportDataType = ReportDataType.DeliveryLabel,
                ManyItemsOnePage = true,
                SinglePageTemplate = "<html><body>@foreach (var d in Model) {<p>SAMPLE @d.Positions.Count</p>}</body></html>",
            }, 2);

            Assert.Equal(2, PdfText.Of(pdf).Split("SAMPLE").Length - 1);
        }

        [Fact]
        public async Task A_print_job_is_queued_for_a_printer_taken_by_its_client_and_removed()
        {
            var client = await AnalysisData.AdminAsync();
            var stock = await StockFixture.CreateAsync(client);
            await EnsureSiteAsync(client);
            var printers = client.ApiClientFactory.Create<IPrinterClient>();
            // The second printer never gets a job, so Get for it returns null.
            var printerId = await printers.Create(new PrinterDto { Name = stock.Prefix + " printer", Address = "127.0.0.1" });
            var otherId = await printers.Create(new PrinterDto { Name = stock.Prefix + " other", Address = "127.0.0.2" });
            var templateId = await CreateTemplateAsync(client, stock.Prefix + " PZ");
            var spooler = client.ApiClientFactory.Create<IPrintSpoolerClient>();

            // One job is rendered from the template for the delivery document, and the other is a
            // raw PDF passed as base64; each call returns its job's guid.
            var firstJob = await spooler.AddTemplate(new PrintAddTemplate { TemplateId = templateId, PrinterId = printerId, Items = new List<long> { stock.DeliveryDocumentId } });
            var secondJob = await spooler.AddDocument(new PrintAddDocument { PrinterId = printerId, Base64 = Convert.ToBase64String(Encoding.ASCII.GetBytes("%PDF-1.4")), Extension = PrintSpoolerExtension.Pdf });

            Assert.Null(await spooler.Get(otherId));
            // Get returns the printer's first job, whose base64 payload is the rendered PDF
            // carrying the delivery number.
            var taken = await spooler.Get(printerId);
            Assert.Equal(firstJob, taken.Guid);
            Assert.Contains(stock.Prefix + "/PZ", PdfText.Of(Convert.FromBase64String(taken.Base64)));
            // Once the first job is deleted by its guid, the second comes up; after both are
            // deleted, nothing is left for the printer.
            await spooler.Delete(firstJob);
            Assert.Equal(secondJob, (await spooler.Get(printerId)).Guid);
            await spooler.Delete(secondJob);
            Assert.Null(await spooler.Get(printerId));

            // The printer that had jobs is still listed, and deleting the other printer drops it
            // from the list.
            Assert.Contains(printerId, (await printers.List()).Select(p => p.Id));
            await printers.Delete(otherId);
            Assert.DoesNotContain(otherId, (await printers.List()).Select(p => p.Id));
        }
    }
}
